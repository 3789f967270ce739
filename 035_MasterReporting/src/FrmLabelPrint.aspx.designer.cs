    public partial class Master_LabelPrint_FrmLabelPrint
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Button Button3;
        protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
        protected global::System.Web.UI.WebControls.HiddenField HdnValue;
        protected global::System.Web.UI.WebControls.HiddenField hdnExcelData;
        protected global::System.Web.UI.WebControls.RadioButtonList RblClient;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.RadioButtonList RblSort;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList2;
        protected global::System.Web.UI.WebControls.Panel Panel4;
        protected global::System.Web.UI.WebControls.Button BtnSelectClient;
        protected global::System.Web.UI.WebControls.HiddenField hdnInput;
        protected global::System.Web.UI.WebControls.Button BtnNewSelection;
        protected global::System.Web.UI.WebControls.Button BtnAutoSelect;
        protected global::System.Web.UI.HtmlControls.HtmlTable TABLE1;
        protected global::System.Web.UI.WebControls.Button BtnExcel;
        protected global::System.Web.UI.WebControls.Button BtnPrintLabel;
        protected global::System.Web.UI.WebControls.Button BtnClientList;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
