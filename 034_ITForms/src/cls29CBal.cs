/*
 * Works out from the first row usp_bal_UploadFormOtherThanITR returns whether a form has been
 * uploaded, approved, rejected or reopened for revision, and shows that result on a page. The
 * first GetFormLockStatus returns the lock flag, plus status text and date through out parameters.
 * The overload calls it and sets a label's text, colour and visibility and a button's text,
 * visibility and click script from those results. The three static fields are shared by every
 * caller in the process and hold the values from the most recent call.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;

public class cls29CBal
{
    public static bool isRevised = false;
    public static bool isLocked = false;
    public static string uploaddate = "";
    public cls29CBal()
    {
    }
    public static bool GetFormLockStatus(int Year, string CodeNo, string BranchId, string FormName,
                                          string FormId, out bool bUploadApprove, out bool bOnlyUpload,
                                            out string Status, out string date)
    {
        //set defaults
        bUploadApprove = false;
        bOnlyUpload = false;
        Status = "";
        date = "";

        dataConnSQL oDataConn = new dataConnSQL(3, Year);
        DataSet dsDetail = new System.Data.DataSet();

        // Only years after 2012 pass BranchId to the procedure; earlier years send four
        // parameters.
        if (Year > 2012)
        {
            dsDetail = oDataConn.FillDataset("usp_bal_UploadFormOtherThanITR", "@QType~@Client_id~@FormName~@MultiFormId~@BranchId",
                8, CodeNo, FormName, FormId, BranchId);
        }
        else
        {
            dsDetail = oDataConn.FillDataset("usp_bal_UploadFormOtherThanITR", "@QType~@Client_id~@FormName~@MultiFormId",
                8, CodeNo, FormName, FormId);
        }
        //if form has uploaded
        bool bRevised = false;
        bool bRejected = false;

        if (dsDetail != null && dsDetail.Tables.Count > 0 && dsDetail.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dsDetail.Tables[0].Rows[0];

            if (dr["bRevised"] != System.DBNull.Value)
                bRevised = System.Convert.ToBoolean(dr["bRevised"]);
            // uploaddate changes only when the row has an upload date, so otherwise it keeps the
            // value from an earlier call.
            if (dr["UploadDate"] != System.DBNull.Value)
                uploaddate = System.Convert.ToDateTime(dr["UploadDate"]).ToString("dd/MMM/yyyy");

            // A revised row skips every other check, so the method then returns false and only the
            // revised message is set.
            isRevised = bRevised;

            //ignore if form has revised
            if (!bRevised)
            {
                //if form has uploaded  but not approved even
                if (dr["ApprovedDate"] == System.DBNull.Value && dr["AckNo"].ToString().Trim() == "")
                    bOnlyUpload = true;

                //if form has been uploaded and approved also
                if (dr["status"].ToString().Trim().ToUpper() == "REJECT")
                {
                    // A rejected row counts as approved for locking, and it can also set
                    // bOnlyUpload when it has no approval date or acknowledgement number.
                    bUploadApprove = true;
                    bRejected = true;
                }
                else if (dr["ApprovedDate"] != System.DBNull.Value || dr["AckNo"].ToString().Trim() != "")
                    bUploadApprove = true;

                if (bUploadApprove && dr["ApprovedDate"] != System.DBNull.Value)
                    date = System.Convert.ToDateTime(dr["ApprovedDate"]).ToString("dd/MMM/yyyy");
                if (bOnlyUpload && dr["UploadDate"] != System.DBNull.Value)
                    date = System.Convert.ToDateTime(dr["UploadDate"]).ToString("dd/MMM/yyyy");
            }
        }
        // Later assignments win, so the approved or rejected text replaces the upload-only text.
        // Example: status REJECT with no ApprovedDate and an empty AckNo sets both flags, so
        // Status reads rejected while date holds the upload date.
        if (bRevised)
            Status = "Form currently opened in revised mode";
        if (bOnlyUpload)
            Status = "You have uploaded the form but form is not rejected / approved by the Assessee";
        if (bUploadApprove)
            Status = bRejected ? "Form has been uploaded and rejected by the Assessee." : "Form has successfully uploaded and approved.";

        if (bOnlyUpload || bUploadApprove)
            return true;
        else
            return false;
    }

    /// <summary>
    ///  overloaded method, this will get the lock status and will hide and show the appropriate controls.
    /// </summary>
    /// <param name="Year"></param>
    /// <param name="CodeNo"></param>
    /// <param name="BranchId"></param>
    /// <param name="FormName"></param>
    /// <param name="FormId"></param>
    /// <param name="lbl"></param>
    /// <param name="btn"></param>
    /// <returns></returns>
    public static bool GetFormLockStatus(int Year, string CodeNo, string BranchId, string FormName, string FormId, System.Web.UI.WebControls.Label lbl, System.Web.UI.WebControls.Button btn)
    {
        bool bUploadApprove = false;
        bool bOnlyUpload = false;
        string Status = "";
        string date = "";

        bool isLocked = GetFormLockStatus(Year, CodeNo, BranchId, FormName,
                                                FormId, out bUploadApprove, out bOnlyUpload,
                                                out Status, out date);
        // The local isLocked hides the static field of the same name, hence the class-qualified
        // assignment.
        cls29CBal.isLocked = isLocked;

        lbl.Text = Status;
        // The revised state is recognised by comparing the exact message text, so that text has to
        // stay the same in both methods. A revised form shows the label even though it is not
        // locked.
        if (Status == "Form currently opened in revised mode")
            lbl.Visible = true;
        else
            lbl.Visible = isLocked;

        // Green is also applied to rejected forms, since they set bUploadApprove.
        if (bUploadApprove)
            lbl.ForeColor = System.Drawing.Color.Green;

        if (btn != null)
        {
            btn.CssClass = "tM";

            //distingush between open confirm dialog and open new window for revised form.   
            if (Status == "Form currently opened in revised mode")
            {
                btn.Text = "Revised reason";
                btn.Page.ClientScript.RegisterStartupScript(btn.Page.GetType(), "jscancelrev",
                    "$(document).ready(function() { addCancelRevisedbtn('" + btn.ClientID + "', '" + FormName + "', " + FormId + "); });", true);
            }
            else
                btn.Text = "Create Revise";

            btn.Visible = lbl.Visible;
            // FormId goes into the script without quotes, so it has to be text the script reads as
            // a number; the last argument is 1 in revised mode and 0 otherwise.
            btn.Attributes.Add("onclick", "return ReopenForm('" + FormName + "', " + FormId + ", " + ((Status == "Form currently opened in revised mode") ? 1 : 0) + ");");
        }
        return isLocked;
    }
}
