/*
 * Returns, as plain text, how many companies in tbl_bill_companymaster use a bill format, matching
 * FormName against the name of the form whose id is passed as DocId. On error the count stays 0
 * and the exception message follows it, and the caller is redirected to billFormat.aspx unless
 * Session["DLEditFormId"] is set.
 */
using System;
using System.Data;

    public partial class Bill_DLBillFormatUsed: System.Web.UI.Page
    {
        private CalriMex.CommFunctions.dataConnSQL dcn;
  
        protected void Page_Load(object sender, EventArgs e)
        {
            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            string err = "";
            int iResult = 0;
            short billFormId = 0;
            DataSet ds = new DataSet();
            string s = "";
            try
            {
                // A missing DocId, a non-numeric value or one outside the short range throws here
                // and is caught below.
                billFormId = Convert.ToInt16(Request.QueryString["DocId"].ToString());
                s = "Select * from tbl_bill_companymaster where FormName = (select formname from tbl_bill_FormMaster_user where formid = " + billFormId.ToString() + ")";
                ds = dcn.FillDataset(s, CommandType.Text);
                iResult = ds.Tables[0].Rows.Count;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                if (Session["DLEditFormId"] == null)
                    Response.Redirect("billFormat.aspx");
            }
            // The output is the bare count, such as "3", or "0" followed by the error message.
            Response.Write(iResult.ToString() + err);
            
        }
    }
