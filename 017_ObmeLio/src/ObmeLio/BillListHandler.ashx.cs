/*
 * Answers a name check for bill formats. It counts rows in tbl_bill_FormMaster_user whose FormName
 * equals the DocName query value and writes that count as the response, so "0" means no other form
 * uses the name. When Session["DLEditFormId"] holds a positive id, that form is excluded so a form
 * being edited does not match itself.
 */
using CalriMex.CommFunctions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Data.Common;
using Newtonsoft.Json;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DataTable = System.Data.DataTable;
using DataSet = System.Data.DataSet;
using Newtonsoft.Json.Converters;
using System.Net.Mime;
namespace ObmeLio
{
    public class DLBillExistAjax : System.Web.UI.Page
    {
        private CalriMex.CommFunctions.dataConnSQL dcn;
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }

        protected new HttpApplication ApplicationInstance
        {
            get { return base.Context.ApplicationInstance; }
        }
          #region " Web_part"
        string TxtLetterName = "";
        #endregion
        #region " Page load"
        protected void Page_Load(object sender, EventArgs e)
        {
            // A new connection helper is created with arguments 0, 0 on each request.
            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            string mErrStr = "";
            int TotalRows = 0;
            string qryID = "";
            DataSet ds=new DataSet();
            
            try
            {
                TxtLetterName = Request.QueryString["DocName"].ToString();
                qryID = Session["DLEditFormId"].ToString();
				// Apostrophes in the name are doubled to fit the quoted SQL literal; qryID goes in
				// as its original text once it has converted to an integer.
				if (Convert.ToInt32(qryID) > 0)
                    ds = dcn.FillDataset("Select * from tbl_bill_FormMaster_user where FormName ='" + TxtLetterName.Replace("'", "''") + "'  " + " and FormID not in(" + qryID + ")", CommandType.Text);
                else
                    ds = dcn.FillDataset("Select * from tbl_bill_FormMaster_user where FormName ='" + TxtLetterName.Replace("'", "''") + "'", CommandType.Text);
                   
                TotalRows = ds.Tables[0].Rows.Count;
            }
            catch (Exception e1)
            {
                // The message is appended to the count, for example "0" followed by the error
                // text. A missing DLEditFormId redirects instead, and Response.Redirect ends the
                // response, so the write below is not reached.
                mErrStr = e1.Message;
                if (Session["DLEditFormId"] == null)
                    Response.Redirect("billFormat.aspx");                
            }
            Response.Write(TotalRows.ToString() + mErrStr);                     
        }            
        #endregion        
    }
}
