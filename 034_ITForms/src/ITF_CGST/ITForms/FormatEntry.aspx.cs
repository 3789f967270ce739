using System.Data;
using CalriMex.CommFunctions;
using FredCK.FCKeditorV2;

namespace ITF_CGST.ITForms {
    using System;
    using System.Web;
    
    
    public partial class FormatEntry : System.Web.UI.Page {
        #region 

        private string conStr;
        
        /// <summary>
        /// FCKeditor1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected FCKeditor FCKeditor1;
        
        /// <summary>
        /// BtnExit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button BtnExit;
        
        /// <summary>
        /// HdnUserId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
        
        /// <summary>
        /// HdnPartyCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
        
        /// <summary>
        /// HdnAssYear control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
        
        /// <summary>
        /// HdnFormatName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnFormatName;
        
        /// <summary>
        /// HdnSrNo control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;

        /// <summary>
        /// HdnSoftId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;

        /// <summary>
        /// HdnSoft control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField HdnSoft;

        private dataConnSQL dcn = new dataConnSQL();
        private string softdID = "1";

        /// <summary>
        /// form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            dcn = new dataConnSQL(0, 0);
            BtnExit. Attributes.Add("onclick","flg = true;");
            if (!IsPostBack)
            {
                HdnAssYear.Value = Session["ITAssYear"].ToString();
                HdnUserId.Value  = Session["ITUserId"].ToString();
                HdnSrNo.Value    = Session["EditSrNo"].ToString();
                HdnPartyCode.Value = Session["ItPartyCode"].ToString();
                HdnFormatName.Value = Session["itFormatName"].ToString();

                HdnSoftId.Value = Convert . ToInt32((sSoftwares)Session["SoftNo"]) . ToString();
                HdnSoft.Value  = Session["SoftNo"].ToString();
                if (Convert.ToInt32(HdnSrNo.Value) > 0 )
                {
                    openOldForm();
                }
                else
                {
                    openNewForm();
                }
            }
        }

        private void openOldForm()
        {
            DataSet dst = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@PartyCode~@UserId~@Srno~@SoftId",
                     new object[] {1,HdnFormatName.Value, HdnPartyCode.Value,HdnUserId.Value,HdnSrNo.Value,HdnSoftId.Value});
            if (dst != null && dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    string rtf = System.Text.Encoding.UTF8.GetString((byte[])dst.Tables[0].Rows[0]["bDocFile"]);
                    string formatdata = co_rtfhtm.co_rtf2htm.convert(rtf);
                    FCKeditor1.Value = formatdata;
                }
            }
        }

        private void openNewForm()
        {
            DataSet dst = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName",
                     new object[] {0,HdnFormatName.Value});
            if (dst != null && dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    string rtf = System.IO.File.ReadAllText(Server.MapPath("~/ITForms/Formats/" + dst.Tables[0].Rows[0]["sDocFile"]));
                    string formatdata = co_rtfhtm.co_rtf2htm.convert(rtf);
                    FCKeditor1.Value = formatdata;
                }
            }

        }
        protected void BtnExit_Click(object sender, EventArgs e)
        {
            string formatdata = co_rtfhtm.co_htm2rtf.convert(FCKeditor1.Value);
            int rowsaffected = dcn.ExecNonQry("usp_itf_FormatEntry",
                     "SrNo~UserId~PartyCode~FormatName~FormatData~CreationDate~AssYear~@SoftId~@software",
                     new object[] {HdnSrNo.Value,HdnUserId.Value, HdnPartyCode.Value, HdnFormatName.Value,
                         System.Text.Encoding.UTF8.GetBytes(formatdata),System.DateTime.Now.Date,HdnAssYear.Value,HdnSoftId.Value,HdnSoft.Value });
            if (rowsaffected != 1)
            {
                Response.Write("err");
                return;
            }
            else
            {
                Response.Redirect("Default.aspx");
            }

        }


        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
    }
}
