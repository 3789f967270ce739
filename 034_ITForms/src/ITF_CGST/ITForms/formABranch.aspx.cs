/*
 * Maintains the list of branch addresses for one form record. On the first load it copies the
 * session identity into hidden fields and, when the serial number is positive, lists the existing
 * branches in GridView1. Clicking a grid row runs the client-side SetTextBoxes, which fills the
 * text boxes and the BranchId hidden field. Button1 saves the fields with that BranchId, and
 * Button3 deletes by it. Both then reload the grid and clear the inputs. Button4 returns to
 * FormA.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
namespace ITF_CGST.ITForms
{
    public partial class formABranch : System.Web.UI.Page
    {
        private string constrs,RowClientId;
        private DataSet dst;
        private dataConnSQL dcn,dcm;
        private frontEndFunctions frn=new frontEndFunctions();

        #region 
        protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
        protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
        protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
        protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
        protected global::System.Web.UI.WebControls.HiddenField BranchId;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.TextBox TxtBranch;
        protected global::System.Web.UI.WebControls.TextBox TxtFlat;
        protected global::System.Web.UI.WebControls.TextBox TxtBuilding;
        protected global::System.Web.UI.WebControls.TextBox TxtRoad;
        protected global::System.Web.UI.WebControls.TextBox TxtArea;
        protected global::System.Web.UI.WebControls.TextBox TxtCity;
        protected global::System.Web.UI.WebControls.TextBox TxtState;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.TextBox TxtPin;
        protected global::System.Web.UI.WebControls.TextBox TxtBussNature;
        protected global::System.Web.UI.WebControls.TextBox TxtACNo;
        protected global::System.Web.UI.WebControls.TextBox TxtDateofcomm;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button btnCancel;
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.Button ButtonEdit;
        protected global::System.Web.UI.WebControls.Button ButtonAdd;
        protected global::System.Web.UI.WebControls.Button Button4;
        protected global::System.Web.UI.UpdatePanel UpdatePanel3;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        #endregion

        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        protected new global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            dcn = new dataConnSQL(0, 0);
            dcm = new dataConnSQL(0, 0);
            frn.SetDateText(TxtDateofcomm);
            if (!IsPostBack)
            {
                HdnAssYear.Value = Session["ITAssYear"].ToString();
                HdnUserId.Value = Session["ITUserId"].ToString();
                HdnSrNo.Value = Session["EditSrNo"].ToString();
                HdnPartyCode.Value = Session["ItPartyCode"].ToString();
                // A serial number of 0 means a new record with no branches yet, so the grid stays
                // empty. A non-numeric value throws.
                if (System.Convert.ToInt32(HdnSrNo.Value) > 0 ) 
                    fillFormData();
            }
            TxtDateofcomm.Attributes.Add("onkeyup", "return isValidDate(this)");
            // The hidden field's client id is written into the script unquoted, so resetforms
            // receives that element.
            btnCancel.Attributes.Add("onclick", "return resetforms(" + BranchId.ClientID + ")");
            ButtonAdd.Attributes.Add("onclick", "return resetforms(" + BranchId.ClientID + ")");
            // Returning false when the user cancels the confirm stops the delete postback.
            Button3.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

        }

        private void fillFormData()
        {
            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", 
                 new object[] { "Tbl_itf_FormABranch", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value });
            // If the procedure returns no table, the grid keeps its previous rows.
            if (dst.Tables.Count > 0)
            {
                GridView1.DataSource = dst.Tables[0];
                GridView1.DataBind();
            }

        }

        protected void GrvCreatedForms_RowDataBound(object sender, GridViewRowEventArgs e)
        {

            // Only data rows get hover and click scripts. Each script receives its row index and
            // the grid's client id.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
                e.Row.Attributes.Add("onmouseover", "setMouseover(" + e.Row.RowIndex + "," + GridView1.ClientID + ")");
                e.Row.Attributes.Add("onmouseout", "setMouseout(" + e.Row.RowIndex + "," + GridView1.ClientID + ")");
                e.Row.Attributes.Add("onclick", "SetTextBoxes(this)");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            int brid;
            // An empty or invalid BranchId becomes 0, and that value is what the procedure
            // receives.
            int.TryParse(BranchId.Value,out brid); 
            object th;
            DateTime dtComm;
            // An empty date is sent as null. A date that parses in the current culture is
            // reformatted, for example "2020-03-05" becomes "05-Mar-2020" under an English
            // culture.
            if (TxtDateofcomm.Text == "")
                th = null;
            else if (DateTime.TryParse(TxtDateofcomm.Text, out dtComm))
                th = dtComm.ToString("dd-MMM-yyyy");
            else
            {
                // For an unparseable date the user sees an alert and nothing is saved.
                ScriptManager.RegisterStartupScript(this, GetType(), "InvalidDate", "alert('Please enter a valid date');", true);
                return;
            }
            // Identity values come from session here, not from the hidden fields; Convert.ToString
            // turns a missing key into "".
            dcn.ExecNonQry("usp_itf_FormABranch", "@UserId~@SrNo~@PartyCode~@BranchId~@Branch~@Flat~@Building~@Road~@Area~@City~@Dateofcomm~@State~@Pin~@ACNo~@BussNature",
                new object[] { Convert.ToString(Session["ITUserId"]), Convert.ToString(Session["EditSrNo"]), Convert.ToString(Session["ItPartyCode"]), brid, TxtBranch.Text,TxtFlat.Text,TxtBuilding.Text,TxtRoad.Text,
                 TxtArea.Text, TxtCity.Text,th, TxtState.Text , TxtPin.Text,TxtACNo.Text, TxtBussNature.Text});
            BranchId.Value = "0";
            fillFormData();
            ResetText();
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            int brid;
            int.TryParse(BranchId.Value,out brid); 
            // Because TryParse gives 0 for empty input, the delete also runs when no row is
            // selected, with BranchId 0.
            if (brid >= 0)
            {
                dcn.ExecNonQry("usp_itf_DeleteFormABranch", "@UserId~@SrNo~@PartyCode~@BranchId",
                  new object[] { Convert.ToString(Session["ITUserId"]), Convert.ToString(Session["EditSrNo"]), Convert.ToString(Session["ItPartyCode"]), brid });
                BranchId.Value = "0";
                fillFormData();
                ResetText();
            }
        }

        /// <summary>
        /// Clears every input, sets BranchId back to "0" and sets the session flag FirstTimeB to 0.
        /// </summary>
        public void ResetText()
        {
            
            BranchId.Value = "0";
            TxtBranch.Text = "";
            TxtFlat.Text = "";
            TxtBuilding.Text = "";
            TxtRoad.Text = "";
            TxtArea.Text = "";
            TxtCity.Text = "";
            TxtDateofcomm.Text = "";
            TxtState.Text = "";
            TxtPin.Text = "";
            TxtACNo.Text = "";
            TxtBussNature.Text = "";
            Session["FirstTimeB"] = 0;
        }

        protected void Button4_Click(object sender, EventArgs e)
        {
           Response.Redirect("FormA.aspx");
        }
    }
}
