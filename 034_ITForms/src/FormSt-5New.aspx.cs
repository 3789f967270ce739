/*
 * Edits one FORM ST-5 appeal record for the client, assessment year and period held in session. On
 * first load it either fills the controls from the stored record, when an edit serial number is in
 * session, or seeds a new form from the client's service master data and form template 5. Each
 * event handler first writes every control back through one "Update" call to
 * usp_srv_DataFormST5_New. Preview and the link checkbox then read the latest serial number with
 * its "SrNo" query; preview renders an RTF into session, and exit returns to Default.aspx.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.UI;

public partial class FormSt_5New : System.Web.UI.Page
{
    /// <summary>
    /// Shared by every query on the page; each call overwrites the previous result.
    /// </summary>
    DataSet ds1 = new DataSet();
    private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Set from session in Page_Load on every request, so each handler relies on Page_Load having
    /// run first.
    /// </summary>
    string ClintId;
    int AssYear;
    int Period;
    int SrNo;
    string UserId;
    string TemplateData = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc cs = new Cls_ITServe_GenFunc();
        cs.SetPageTitles("FORM ST-5", LblCode, LblHeading, LblAssYear);

        // ToString throws when ItPartyCode or UserId is missing from session, while
        // Convert.ToInt32 of a missing value gives 0.
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();

        frn.SetDateText(txtAppDate);
        frn.SetDateText(txtOrderDate);
        frn.SetDateText(txtCommuDate);

        // A missing STaxSrNo gives 0, which falls back to period 1 for the master lookups below.
        if (Period == 0) Period = 1;

        if (IsPostBack == false)
        {
            // A positive EditSrNo means an existing record is being edited; 0 starts a new form.
            if (SrNo > 0)
                LoadData();
            else
            {
                // New forms start linked, so contact fields come from the service master and the
                // panel is disabled further down.
                ChkLink1.Checked = true;
                new Cls_ITServe_Master().GetLinkFromServ(ClintId, Period, TxtPAN, TxtAssCode, TxtPCode, TxtEmail, TxtPhone, TxtFaxNo, txtNoticeAddApp);

                Cls_ITServe_GenFunc Obj = new Cls_ITServe_GenFunc();
                ds1 = (DataSet)Obj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe",
                        "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period);
                if (ds1.Tables[0].Rows.Count > 0) txtAppName.Text = ds1.Tables[0].Rows[0]["AssName"].ToString();

                TemplateData = new Cls_ITServe_Master().GetFormTemplate(5);
                // Placeholders are filled only when a master row exists; Replace changes every
                // occurrence of each placeholder text.
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    TemplateData = TemplateData.Replace("appellant name", ds1.Tables[0].Rows[0]["AssName"].ToString());
                    TemplateData = TemplateData.Replace("Verified today", "Verified today " + DateTime.Today.ToLongDateString());
                    TemplateData = TemplateData.Replace("Place:", "Place: " + ds1.Tables[0].Rows[0]["comm_City"].ToString());
                    TemplateData = TemplateData.Replace("Date:", "Date: " + DateTime.Now.ToShortDateString());
                }
                FCKeditor1.Value = TemplateData;

                PnlNew.Enabled = !ChkLink1.Checked;
            }

            // txtStatement is saved as @Relief, so a blank stored relief or a new form shows this
            // default.
            if (txtStatement.Text.Trim() == "")
                txtStatement.Text = "Grounds of apeal";

        }
        // Next receives the tab container's client id and direction 1 or 2; a false return cancels
        // the postback.
        btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");
        btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");
    }
    /// <summary>
    /// Selects by client, year, serial and user; with no row the editor gets the bare template
    /// instead.
    /// </summary>
    private void LoadData()
    {
        Cls_ITServe_GenFunc Obj = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)Obj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe",
                "usp_srv_DataFormST5_New", "@QryType~@ClientId~@AssYear~@SrNo~@UserId", DbType.String, "Select", DbType.String, ClintId, DbType.Int32,
                AssYear, DbType.Int32, SrNo, DbType.String, UserId);

        if (ds1.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds1.Tables[0].Rows[0];

            // Field names and textboxes are paired by position, so both lists must stay in the
            // same order.
            FillData(Dr, "AppealNo~AppealDate~AppellantName~RespondentName~AuthorityDesignation~OrderNo~OrderDate~CommunicationDate~Commissionerate~AdjAuthorityDesignation~AppNoticeAddress~RespNoticeAddress~WhetherAppealed~WhetherDeposited~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~Heard~Relief",
            txtAppNo, txtAppDate, txtAppName, txtRespondent, txtAuthDesig, txtOrderNo, txtOrderDate, txtCommuDate, txtCommissionerate, txtDesignation, txtNoticeAddApp, txtNoticeAddResp, txtDecision, txtDeposited, txtPeriod, txtTaxAmount, txtRefund, txtInterest, txtPenalty, txtHeard, txtStatement);

            FillData(Dr, "SNO6NewDes~AssesseeCode~PremisesCode~PAN~EMail~PhoneNo~FaxNo~P11",
            TxtSNO6NewDes, TxtAssCode, TxtPCode, TxtPAN, TxtEmail, TxtPhone, TxtFaxNo, TxtP11);

            FillData(Dr, "P14Penalty~P14Int~P14ii~P15~P16~P17p1~P17p2~P18~P19~P20~P21~P22",
            TxtP14Penalty, TxtP14Int, TxtP14ii, TxtP15, TxtP16, TxtP17p1, TxtP17p2, TxtP18, TxtP19, TxtP20, TxtP21, TxtP22);

            // A blank LinkServ leaves the checkbox in its current state.
            if (Dr["LinkServ"].ToString() != "") ChkLink1.Checked = Convert.ToBoolean(Dr["LinkServ"]);
            
            // Rewrites the date boxes through setDateInBox, replacing the raw text FillData put
            // there.
            frn.setDateInBox(txtAppDate, Dr["AppealDate"].ToString());
            frn.setDateInBox(txtOrderDate, Dr["OrderDate"].ToString());
            frn.setDateInBox(txtCommuDate, Dr["CommunicationDate"].ToString());

            PnlNew.Enabled = !ChkLink1.Checked;
            
            FCKeditor1.Value = Dr["Statement"].ToString().Trim();
            
            // When linked, service master values overwrite the contact fields just loaded from the
            // record.
            if(ChkLink1.Checked)
                new Cls_ITServe_Master().GetLinkFromServ(ClintId, Period, TxtPAN, TxtAssCode, TxtPCode, TxtEmail, TxtPhone, TxtFaxNo, txtNoticeAddApp);

        }
        else
            LoadFormST5Template();
    }

    /// <summary>
    /// Splits the names on '~' and copies column i into box i; DBNull becomes "". More names than
    /// boxes throws, extra boxes stay untouched, and an unknown column name throws.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params System.Web.UI.WebControls.TextBox[] Txt)
    {
        string[] strBreak = FieldNames.Split('~');
        for (int i = 0; i < strBreak.Length; i++)
            Txt[i].Text = Dr[strBreak[i]].ToString().Trim();
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // After a preview, ViewState holds the serial read back, so exit updates that record.
        if (ViewState["SrNo"] != null) SrNo = (int)ViewState["SrNo"];
        SaveData();

        // Cleared before Redirect, which ends the response.
        ViewState.Remove("SrNo"); Response.Redirect("Default.aspx");
    }
    private void SaveData()
    {
        Cls_ITServe_GenFunc Obj = new Cls_ITServe_GenFunc();
        // Blank amounts become 0. Others are parsed with NumberStyles.Number, which accepts
        // thousands separators, and rounded to whole numbers by Convert.ToInt64, for example
        // "1,250.75" gives 1251 and "2,500.50" gives 2500 since ties go to even.
        Obj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe",
                    "usp_srv_DataFormST5_New", "@QryType~@ClientId~@AssYear~@SrNo~@UserId~@AppealNo~@AppealDate~@AppellantName~@RespondentName~@AuthorityDesignation~@OrderNo~@OrderDate~@CommunicationDate~@Commissionerate~@AdjAuthorityDesignation~@AppNoticeAddress~@RespNoticeAddress~@WhetherAppealed~@WhetherDeposited~@DisputePeriod~@TaxAmount~@RefundAmount~@InterestAmount~@PenaltyAmount~@Heard~@Statement~@CreationDate~@Relief~@SNO6NewDes~@AssesseeCode~@PremisesCode~@PAN~@EMail~@PhoneNo~@FaxNo~@P11~@P14Penalty~@P14Int~@P14ii~@P15~@P16~@P17p1~@P17p2~@P18~@P19~@P20~@P21~@P22~@LinkServ",
                    DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId,
                    DbType.String, txtAppNo.Text, DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtAppDate), DbType.String, txtAppName.Text,
                    DbType.String, txtRespondent.Text, DbType.String, txtAuthDesig.Text, DbType.String, txtOrderNo.Text, DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtOrderDate),
                    DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtCommuDate), DbType.String, txtCommissionerate.Text, DbType.String, txtDesignation.Text,
                    DbType.String, txtNoticeAddApp.Text, DbType.String, txtNoticeAddResp.Text, DbType.String, txtDecision.Text, DbType.String, txtDeposited.Text,
                    DbType.String, txtPeriod.Text, DbType.Int64, txtTaxAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtTaxAmount.Text, NumberStyles.Number)), DbType.Int64,
                    txtRefund.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtRefund.Text, NumberStyles.Number)), DbType.Int64, txtInterest.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtInterest.Text, NumberStyles.Number)), DbType.Int64,
                    txtPenalty.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtPenalty.Text, NumberStyles.Number)), DbType.String, txtHeard.Text, DbType.String, FCKeditor1.Value, DbType.DateTime, DateTime.Now,
                    DbType.String, txtStatement.Text, DbType.String, TxtSNO6NewDes.Text, DbType.String, TxtAssCode.Text, DbType.String, TxtPCode.Text,
                    DbType.String, TxtPAN.Text, DbType.String, TxtEmail.Text, DbType.String, TxtPhone.Text, DbType.String, TxtFaxNo.Text, DbType.String, TxtP11.Text,
                    DbType.Decimal, TxtP14Penalty.Text == "" ? 0 : Convert.ToDecimal(TxtP14Penalty.Text), 
                    DbType.Decimal, TxtP14Int.Text == "" ? 0 : Convert.ToDecimal(TxtP14Int.Text), DbType.String, TxtP14ii.Text, DbType.String, TxtP15.Text, 
                    DbType.String, TxtP16.Text,  DbType.String, TxtP17p1.Text, DbType.String, TxtP17p2.Text, DbType.String, TxtP18.Text,
                    DbType.String, TxtP19.Text, DbType.String, TxtP20.Text, DbType.String, TxtP21.Text, DbType.String, TxtP22.Text, DbType.Boolean, ChkLink1.Checked);
    }

    /// <summary>
    /// Used when the requested serial has no row; the template is shown without placeholder
    /// substitution.
    /// </summary>
    private void LoadFormST5Template()
    {
        TemplateData = new Cls_ITServe_Master().GetFormTemplate(5);
        FCKeditor1.Value = TemplateData;
    }
    /// <summary>
    /// Saves first so the report is built from the stored data that SetDataST5 reads back.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null) SrNo = (int)ViewState["SrNo"];

        SaveData();

        RTFDoc.RTF ObjRtf = new RTFDoc.RTF();
        // Must follow SaveData so the serial of the just-saved record is read and kept for later
        // postbacks.
        ViewState["SrNo"] = GetSrNo(); SrNo = (int)ViewState["SrNo"];

        new ClsPrint_ST5_New(ClintId, AssYear, Period, ObjRtf).PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, SrNo, UserId).SetDataST5());

        CloseRTF(ref ObjRtf);
    }
    /// <summary>
    /// Reads the first cell of the "SrNo" query for client, year and user; an empty result throws.
    /// </summary>
    private int GetSrNo()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe",
                        "usp_srv_DataFormST5_New", "@QryType~@ClientId~@AssYear~@UserId", DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);

        return Convert.ToInt32(ds1.Tables[0].Rows[0][0]);
    }
    /// <summary>
    /// Finalises the RTF and hands its text and file name to RTF.aspx through session.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        Byte bytDeleteProperties = 0;
        Byte bytLeaveOpen = 0;
        bool LzwComp = false;
        bool bLegacyDoc = true;
        //Get RTF Code
        string rtfStr = ObjRtf.closeRTFWeb(ref bytDeleteProperties, ref bytLeaveOpen, ref LzwComp, ref bLegacyDoc);
        //Create file name path
        Session["sFilename"] = "form.rtf";
        Session["sRtfVal"] = rtfStr;

        // Keyed by the page's ClientID, so only one such script block is registered per request.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }
    /// <summary>
    /// Saves with the new checkbox state, then redirects with the latest serial as EditSrNo so
    /// Page_Load reloads through LoadData, which applies the link and pulls service data when
    /// linked.
    /// </summary>
    protected void ChkLink1_CheckedChanged(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null) SrNo = (int)ViewState["SrNo"];
        SaveData();
        Session["EditSrNo"] = GetSrNo();
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        Response.Redirect("FormSt-5New.aspx");
    }
}
