using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class ITForms_Form35 {
    
    /// <summary>
    /// ScriptManager2 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager2;
    
    /// <summary>
    /// UpdateProgress1 control.
    /// </summary>
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    
    /// <summary>
    /// Panel3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel3;
    
    /// <summary>
    /// HdnUserId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    
    /// <summary>
    /// HdnSrNo control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    
    /// <summary>
    /// HdnAssYear control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    
    /// <summary>
    /// HdnPartyCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    
    /// <summary>
    /// LblResult control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblResult;
    
    /// <summary>
    /// Label2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    /// txtName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtName;
    
    /// <summary>
    /// txtPAN control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtPAN;
    
    /// <summary>
    /// txtaddress control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtaddress;
    
    /// <summary>
    /// txtTAN control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTAN;
    
    /// <summary>
    /// txtphoneno control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtphoneno;
    
    /// <summary>
    /// txtemail control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtemail;
    
    /// <summary>
    /// rdosentemail control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdosentemail;
    
    /// <summary>
    /// txtAssyr control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAssyr;
    
    /// <summary>
    /// txtfinyr control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtfinyr;
    
    /// <summary>
    /// txtSection control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtSection;
    
    /// <summary>
    /// txtAppealDate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAppealDate;
    
    /// <summary>
    /// txtserDt control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtserDt;
    
    /// <summary>
    /// txtIncometaxAuthority control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtIncometaxAuthority;
    
    /// <summary>
    /// rdoyesno1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoyesno1;
    
    /// <summary>
    /// txtCommissioner control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtCommissioner;
    
    /// <summary>
    /// txtAppealNodate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAppealNodate;
    
    /// <summary>
    /// txtAssyear_finyear control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAssyear_finyear;
    
    /// <summary>
    /// TabPanel1 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel1;
    
    /// <summary>
    /// Label1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    /// txtAuthority2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAuthority2;
    
    /// <summary>
    /// txtsectionSubsection control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtsectionSubsection;
    
    /// <summary>
    /// DateofsuchOrder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox DateofsuchOrder;
    
    /// <summary>
    /// txtsectionSubsection2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtsectionSubsection2;
    
    /// <summary>
    /// txtAmountofIncome control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAmountofIncome;
    
    /// <summary>
    /// txtTotalAddition control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTotalAddition;
    
    /// <summary>
    /// txttotaldisallowance control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txttotaldisallowance;
    
    /// <summary>
    /// AmountofAdditionDisallowance control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox AmountofAdditionDisallowance;
    
    /// <summary>
    /// AmountofDisputedDemand control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox AmountofDisputedDemand;
    
    /// <summary>
    /// txtAmountofpenalty control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAmountofpenalty;
    
    /// <summary>
    /// txtAmountofpenaltydisputed control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAmountofpenaltydisputed;
    
    /// <summary>
    /// rdoyesno2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoyesno2;
    
    /// <summary>
    /// txtAckno control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAckno;
    
    /// <summary>
    /// txtDateoffiling control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtDateoffiling;
    
    /// <summary>
    /// txtTotaltaxpaid control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTotaltaxpaid;
    
    /// <summary>
    /// TabPanel2 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel2;
    
    /// <summary>
    /// Label4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label4;
    
    /// <summary>
    /// rdoyesno3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoyesno3;
    
    /// <summary>
    /// txt9bsr1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9bsr1;
    
    /// <summary>
    /// txt9dtp1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9dtp1;
    
    /// <summary>
    /// txt9slno1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9slno1;
    
    /// <summary>
    /// txt9amt1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9amt1;
    
    /// <summary>
    /// txt9bsr2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9bsr2;
    
    /// <summary>
    /// txt9dtp2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9dtp2;
    
    /// <summary>
    /// txt9slno2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9slno2;
    
    /// <summary>
    /// txt9amt2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9amt2;
    
    /// <summary>
    /// txt9bsr3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9bsr3;
    
    /// <summary>
    /// txt9dtp3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9dtp3;
    
    /// <summary>
    /// txt9slno3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9slno3;
    
    /// <summary>
    /// txt9amt3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9amt3;
    
    /// <summary>
    /// txt9bsr4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9bsr4;
    
    /// <summary>
    /// txt9dtp4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9dtp4;
    
    /// <summary>
    /// txt9slno4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9slno4;
    
    /// <summary>
    /// txt9amt4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9amt4;
    
    /// <summary>
    /// txt9amttotal control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt9amttotal;
    
    /// <summary>
    /// txt10bsr1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10bsr1;
    
    /// <summary>
    /// txt10dtp1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10dtp1;
    
    /// <summary>
    /// txt10slno1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10slno1;
    
    /// <summary>
    /// txt10amt1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10amt1;
    
    /// <summary>
    /// txt10bsr2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10bsr2;
    
    /// <summary>
    /// txt10dtp2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10dtp2;
    
    /// <summary>
    /// txt10slno2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10slno2;
    
    /// <summary>
    /// txt10amt2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10amt2;
    
    /// <summary>
    /// txt10bsr3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10bsr3;
    
    /// <summary>
    /// txt10dtp3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10dtp3;
    
    /// <summary>
    /// txt10slno3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10slno3;
    
    /// <summary>
    /// txt10amt3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10amt3;
    
    /// <summary>
    /// txt10bsr4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10bsr4;
    
    /// <summary>
    /// txt10dtp4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10dtp4;
    
    /// <summary>
    /// txt10slno4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10slno4;
    
    /// <summary>
    /// txt10amt4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt10amt4;
    
    /// <summary>
    /// TabPanel4 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel4;
    
    /// <summary>
    /// Label3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label3;
    
    /// <summary>
    /// txtfacts control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtfacts;
    
    /// <summary>
    /// txtlistofdocumentaryevidence control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtlistofdocumentaryevidence;
    
    /// <summary>
    /// TabPanel3 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel3;
    
    /// <summary>
    /// Label5 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label5;
    
    /// <summary>
    /// rdoYesnolistevidence control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoYesnolistevidence;
    
    /// <summary>
    /// txtlistevidence control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtlistevidence;
    
    /// <summary>
    /// txtGroundsofAppeal control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtGroundsofAppeal;
    
    /// <summary>
    /// TabPanel5 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel5;
    
    /// <summary>
    /// Label6 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label6;
    
    /// <summary>
    /// rdoyesno4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rdoyesno4;
    
    /// <summary>
    /// txtgroundsforcondonation control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtgroundsforcondonation;
    
    /// <summary>
    /// txt16bsr1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16bsr1;
    
    /// <summary>
    /// txt16dtp1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16dtp1;
    
    /// <summary>
    /// txt16slno1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16slno1;
    
    /// <summary>
    /// txt16amt1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16amt1;
    
    /// <summary>
    /// txt16bsr2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16bsr2;
    
    /// <summary>
    /// txt16dtp2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16dtp2;
    
    /// <summary>
    /// txt16slno2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16slno2;
    
    /// <summary>
    /// txt16amt2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16amt2;
    
    /// <summary>
    /// txt16bsr3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16bsr3;
    
    /// <summary>
    /// txt16dtp3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16dtp3;
    
    /// <summary>
    /// txt16slno3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16slno3;
    
    /// <summary>
    /// txt16amt3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16amt3;
    
    /// <summary>
    /// txt16bsr4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16bsr4;
    
    /// <summary>
    /// txt16dtp4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16dtp4;
    
    /// <summary>
    /// txt16slno4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16slno4;
    
    /// <summary>
    /// txt16amt4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt16amt4;
    
    /// <summary>
    /// txtAppAdd control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtAppAdd;
    
    /// <summary>
    /// TabPanel6 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel6;
    
    /// <summary>
    /// Label7 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label7;
    
    /// <summary>
    /// txtverifyName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtverifyName;
    
    /// <summary>
    /// txtverifyplace control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtverifyplace;
    
    /// <summary>
    /// txtverifyDate control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtverifyDate;
    
    /// <summary>
    /// TabPanel7 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel7;
    
    /// <summary>
    /// TabContainer1 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    
    /// <summary>
    /// btnExit1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnExit1;
    
    /// <summary>
    /// up1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel up1;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected new DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new HttpApplication ApplicationInstance {
        get {
            return ((HttpApplication)(this.Context.ApplicationInstance));
        }
    }
}
