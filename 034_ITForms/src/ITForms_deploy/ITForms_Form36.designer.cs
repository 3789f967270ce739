namespace ITForms_deploy
{
    public partial class ITForms_Form36
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.ScriptManager ScriptManager2;
        protected System.Web.UI.UpdateProgress UpdateProgress1;
        protected System.Web.UI.WebControls.Panel Panel3;
        protected System.Web.UI.WebControls.HiddenField HdnUserId;
        protected System.Web.UI.WebControls.HiddenField HdnSrNo;
        protected System.Web.UI.WebControls.HiddenField HdnAssYear;
        protected System.Web.UI.WebControls.HiddenField HdnPartyCode;
        protected System.Web.UI.HtmlControls.HtmlInputText txtTribunal;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.TextBox txtAppealNo;
        protected System.Web.UI.WebControls.TextBox txtAppealOf;
        protected System.Web.UI.WebControls.TextBox txtAppellent;
        protected System.Web.UI.WebControls.TextBox txtVersus;
        protected System.Web.UI.WebControls.TextBox txtp1;
        protected System.Web.UI.WebControls.TextBox txtp2;
        protected System.Web.UI.WebControls.TextBox txtp3;
        protected System.Web.UI.WebControls.TextBox txt3A;
        protected System.Web.UI.WebControls.TextBox txt3B;
        protected System.Web.UI.WebControls.TextBox txtp4;
        protected System.Web.UI.WebControls.TextBox txtp5;
        protected System.Web.UI.WebControls.TextBox txtp6;
        protected AjaxControlToolkit.TabPanel TabPanel1;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label Label4;
        protected System.Web.UI.WebControls.TextBox txtp7;
        protected System.Web.UI.WebControls.Label Label5;
        protected System.Web.UI.WebControls.TextBox txtp8;
        protected System.Web.UI.WebControls.Label Label6;
        protected System.Web.UI.WebControls.TextBox txtp9;
        protected System.Web.UI.WebControls.Label Label7;
        protected System.Web.UI.WebControls.TextBox txtp10;
        protected System.Web.UI.WebControls.Label Label8;
        protected System.Web.UI.WebControls.TextBox txtp11;
        protected System.Web.UI.WebControls.Label Label9;
        protected System.Web.UI.WebControls.TextBox txtp12;
        protected AjaxControlToolkit.TabPanel TabPanel2;
        protected System.Web.UI.WebControls.Label Label3;
        protected FredCK.FCKeditorV2.FCKeditor FCKeditor1;
        protected AjaxControlToolkit.TabPanel TabPanel3;
        protected AjaxControlToolkit.TabContainer TabContainer1;
        protected System.Web.UI.WebControls.Button btnExit;
        protected System.Web.UI.UpdatePanel up1;
    }
}
