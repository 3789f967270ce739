// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_MemberInfo_frmPartners
{
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Label LblClientCode;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.HtmlControls.HtmlTable TblPartnerHead;
    protected global::System.Web.UI.HtmlControls.HtmlTable TblMemberHead;
    protected global::System.Web.UI.HtmlControls.HtmlTable TblDirectorHead;
    protected global::System.Web.UI.WebControls.Panel pnlPartnerHead;
    protected global::System.Web.UI.WebControls.Panel panelPartner;
    protected global::System.Web.UI.WebControls.GridView grdPartners;
    protected global::System.Web.UI.WebControls.Panel panel1;
    protected global::System.Web.UI.WebControls.GridView GrdDirector;
    protected global::System.Web.UI.WebControls.Panel pnlNumDeno;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblnumdeno;
    protected global::System.Web.UI.WebControls.TextBox TxtTotalNum;
    protected global::System.Web.UI.WebControls.TextBox TxtTotalDeno;
    protected global::System.Web.UI.WebControls.TextBox TxtTotalNumLoss;
    protected global::System.Web.UI.WebControls.TextBox TxtTotalDenoLoss;
    protected global::System.Web.UI.WebControls.Panel PaneChk;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoShareIn;
    protected global::System.Web.UI.WebControls.CheckBox ChkCons;
    protected global::System.Web.UI.WebControls.HiddenField HdnStatus;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNumber;
    protected global::System.Web.UI.WebControls.HiddenField HdnRdoFlag;
    protected global::System.Web.UI.WebControls.HiddenField HdnPRDR;
    protected global::System.Web.UI.WebControls.HiddenField HdnTemp;
    protected global::System.Web.UI.WebControls.TextBox TxtTemp;
    protected global::System.Web.UI.WebControls.Button BttnDelete;
    protected global::System.Web.UI.WebControls.Button BttnImportFromMCA;
    protected global::System.Web.UI.WebControls.Button BttnImportFromROC;
    protected global::System.Web.UI.WebControls.Button btnPick;
    protected global::System.Web.UI.WebControls.Button btnExit;
}
