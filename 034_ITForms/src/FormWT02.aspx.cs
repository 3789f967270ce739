/*
 * Loads and saves the WT-02 work-contract form for the session's client through one stored
 * procedure. Page_Load writes a fixed user id into session, opens the yearly database connection
 * and wires date pickers to the two date boxes on every request. On the first load it fills the
 * controls when session holds a serial number above zero. The save button writes every control
 * back and then leaves for the forms menu. Both loading and saving use the connection and fields
 * that Page_Load sets, so they depend on it running first.
 */
using System;
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_WorkContract_FrmRvatWt2 : System.Web.UI.Page
{
   private string AssYear = "";
  private string sCodeNo = "";
  private string sUserId = "198";
  private string PartyCode = "";

  frontEndFunctions frn = new frontEndFunctions();
  dataConnSQL dcn;
  int SrNo = 1;
  private System.Data.DataSet dst;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc gen = new Cls_ITServe_GenFunc();
        gen.SetPageTitles("CyleTec-WT-02", new System.Web.UI.WebControls.Label[3] { LblCode, LblHeading, LblAssYear });

        sCodeNo = Session["ClientId"].ToString();        
        // This overwrites any user id already in session with the fixed value above, which the
        // save and load calls also pass.
        Session["useId"] = sUserId;
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // The form's rows are in the Rajasthan VAT database of the year, where its grids and its preview read them.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        this.PartyCode = Session["ItPartyCode"].ToString();
        // A missing EditSrNo converts to 0, which means a new form, so nothing is loaded.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);

        SetJavaScript();
        if (!IsPostBack)
        {
            if (SrNo > 0) { fillFormData(SrNo); }
        }

    }

   /// <summary>
   /// The date boxes are wired on every request, postbacks included, so the pickers stay attached
   /// after a save.
   /// </summary>
   protected void SetJavaScript()
    {
        frn.SetDateText(TxtDTVarDate);
          frn.SetDateText(TxtVarDate);
    }

   protected void fillFormData(int SNO)
    {
        dst = dcn.FillDataset("usp_rvt_W2", "@QryType~@CLIENTID~@UserId~@SrNO"
                                      , 1, sCodeNo, sUserId, SNO);

        if (dst.Tables[0].Rows.Count > 0)
        {
            Txt_DealerName.Text = Convert.ToString(dst.Tables[0].Rows[0]["ApplicantName"]);
            txtCircle.Text = Convert.ToString(dst.Tables[0].Rows[0]["Circle"]);
            txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status1"]);
            txtWef.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarWef"]);
            txtPeriod.Text = Convert.ToString(dst.Tables[0].Rows[0]["PeriodForExemp"]);
            txtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["status2"]);
            txtNatureOfCont.Text = Convert.ToString(dst.Tables[0].Rows[0]["NatureOfWorkContract"]);
            TxtNotifiNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["NotiFiNo"]);


            txtExemFeeAmt.Text = Convert.ToString(dst.Tables[0].Rows[0]["ExemptAmt"]);
            TxtChallanNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanNo"]);
            TxtBankName.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankName"]);
            TxtTreasury.Text = Convert.ToString(dst.Tables[0].Rows[0]["Treasury"]);


            // Each stored option value is used as the radio list's selected index, so it must be
            // within the list's item count.
            RdoOpt_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We"]);
            RdoOpt_IWe1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We1"]);
            RdoOpt_IWe2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We2"]);
            RdoOpt_IWe3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We3"]);
            RdoOpt_IWe4.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptI_We4"]);

            // The dates are formatted only when the column is not blank. A null field converts to
            // "", and Convert.ToDateTime would fail on it.
            if (dst.Tables[0].Rows[0]["DateOfChallan"].ToString().Trim() != "")
                TxtVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateOfChallan"]).ToString("dd-MMM-yyyy");

            if (dst.Tables[0].Rows[0]["NotiFyDate"].ToString().Trim() != "")
                TxtDTVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["NotiFyDate"]).ToString("dd-MMM-yyyy");

            bool isChecked = false;
            bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out isChecked);
        }
    }
   protected void SaveData()
    {
        string VarDate = "";

        string VarDT = "";
        double VarAmt = 0;


        // An amount that does not parse is saved as 0.
        double.TryParse(this.txtExemFeeAmt.Text, out VarAmt);


        // An empty date becomes null so none is stored. Any other text must parse as a date and is
        // normalised to the dd-MMM-yyyy form that fillFormData also uses.
        VarDate = TxtVarDate.Text;
        if (VarDate.Length == 0)
            VarDate = null;
        else              
            VarDate = Convert.ToDateTime(VarDate).ToString("dd-MMM-yyyy");



       VarDT = TxtDTVarDate.Text;
        if (VarDT.Length == 0)
            VarDT = null;
        else              
            VarDT = Convert.ToDateTime(VarDT).ToString("dd-MMM-yyyy");


        
         // No @QryType is passed here. The 24 values follow the 24 '~' separated names in order,
         // so NotiFyDate takes VarDT and DateOfChallan takes VarDate, matching how fillFormData
         // reads them back.
         dcn.FillDataset("usp_rvt_W2", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@ApplicantName~@Status1~@Status2~@VarWef~@PeriodForExemp~@NatureOfWorkContract~@NotiFiNo~@NotiFyDate~@ExemptAmt~@ChallanNo~@BankName~@Treasury" +
            "~@OptI_We~@Circle~@OptI_We1~@OptI_We2~@OptI_We3~@OptI_We4~@DateOfChallan", sCodeNo, sUserId, SrNo, AssYear, PartyCode, Txt_DealerName.Text, txtStatus.Text, txtStatus2.Text, txtWef.Text,
        txtPeriod.Text, txtNatureOfCont.Text, TxtNotifiNo.Text, VarDT, VarAmt, TxtChallanNo.Text, TxtBankName.Text, TxtTreasury.Text, 
       RdoOpt_IWe.SelectedIndex, txtCircle.Text, RdoOpt_IWe1.SelectedIndex, RdoOpt_IWe2.SelectedIndex,
        RdoOpt_IWe3.SelectedIndex, RdoOpt_IWe4.SelectedIndex, VarDate);

         string lsErr = dcn.LastError;

    }
    protected void Button1_Click1(object sender, EventArgs e)
    {
        // The data is saved before the redirect, because Response.Redirect ends the request.
        SaveData();

        Response.Redirect("~/ITForms/Default.aspx?softNo=6");

    }
}
