/*
 * Answers an AJAX check of whether a document name is already used in tbl_bill_FormMaster_user. It
 * writes the matching row count, followed by any error text, as the whole response. The form being
 * edited is read from the DLEditFormId session entry, which the save page overwrites after each
 * insert.
 */
using System;

using System.Data;


using System.Linq;

using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;




using Microsoft.Win32;

using CalriMex.CommFunctions;

public partial class Bill_DLReceiptExistAjax : System.Web.UI.Page

{

    dataConnSQL dcn;

    private string TxtLetterName = "";

    protected void Page_Load(object sender, EventArgs e)

    {

        dcn = new dataConnSQL(0, 0);

        string errorMsg = "";

        int intResult = 0;

        string formid = "";

        DataSet dsNew = new DataSet();
        try
        {
            //form name
            TxtLetterName = Request.QueryString["DocName"].ToString();
            //form id

            formid = Session["DLEditFormId"].ToString();

            //Query
            if (Convert.ToInt32(formid) > 0)
                dsNew = dcn.FillDataset("Select * from tbl_bill_FormMaster_user where FormName ='" + TxtLetterName.Replace("'", "''") + "'  and FormID not in(" + Convert.ToInt32(formid) + ")", CommandType.Text);
            else
                dsNew = dcn.FillDataset("Select * from tbl_bill_FormMaster_user where FormName ='" + TxtLetterName.Replace("'", "''") + "'", CommandType.Text);

            // Zero means the name is free. With DLEditFormId "12", a row with FormID 12 and the
            // same name is skipped, so a form can keep its own name.
            intResult = dsNew.Tables[0].Rows.Count;

        }
        catch (Exception ex)
        {

            errorMsg = ex.Message;
            // A missing session entry makes the earlier ToString throw, and the caller is then
            // sent to ReceiptFormat.aspx instead of getting a count.
            if (Session["DLEditFormId"]==null)
                Response.Redirect("ReceiptFormat.aspx");
            
        }
        Response.Write(intResult.ToString() + errorMsg);

    }

}
