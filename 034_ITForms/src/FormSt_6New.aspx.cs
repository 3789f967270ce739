/*
 * Runs a web page for entering a service-tax cross-objection form. On the first request it either
 * reloads a saved record, when the session holds a positive serial number, or prefills a new form
 * from linked service details, the client master row and form template 6. Every save goes through
 * SaveData, which sends all field values to the stored procedure as an "Update" query. The Exit,
 * Preview and link checkbox handlers each save first and then read the serial number back with the
 * "SrNo" query. Preview then builds an RTF document, stores it in session and opens RTF.aspx in a
 * new window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;

public partial class FormSt_6New : System.Web.UI.Page
{
    /// <summary>
    /// These values are read from session on every request in Page_Load, so every handler below
    /// relies on Page_Load having filled them first.
    /// </summary>
    String ClintId;
    /// <summary>
    /// A SrNo of zero or less selects the new-form path. Convert.ToInt32 turns a missing EditSrNo
    /// into 0, so a missing value also gives a new form.
    /// </summary>
    Int32 AssYear, Period, SrNo;
    String UserId;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// GetSrNo fills ds1 and btnPreview_Click reads it, so GetSrNo must run before that read.
    /// </summary>
    DataSet ds1 = new DataSet();
    /// <summary>
    /// Holds the template HTML while the placeholder text is replaced, before it is copied into the
    /// editor.
    /// </summary>
    String TemplateData = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        Gn.SetPageTitles("FORM ST-6", LblCode, LblHeading, LblAssYear);
        // ToString on a missing session key throws a NullReferenceException, so the party code and
        // user id must already be in session.
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();
        // The date boxes are set up on postbacks too, not only on the first load.
        frn.SetDateText(txtCrossObjDate); frn.SetDateText(txtAppealDate);
        frn.SetDateText(txtNoticeDate); frn.SetDateText(txtOrderDate);
        if (!IsPostBack)
        {
            if (SrNo > 0) 
                LoadData();
            else
            {
                this.ChkLink1.Checked = true;
                new Cls_ITServe_Master().GetLinkFromServ(ClintId, Period, TxtPAN, TxtAssCode, TxtPCode, TxtEmail, TxtPhone, TxtFaxNo, txtAppNoticeAddress);
                // Reads the client master row; AssName becomes the appellant name and comm_City
                // the place.
                DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period);
                if (ds.Tables[0].Rows.Count > 0)
                    txtAppellant.Text = ds.Tables[0].Rows[0]["AssName"].ToString(); 
                TemplateData = new Cls_ITServe_Master().GetFormTemplate(6);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    TemplateData = TemplateData.Replace("appellant name", ds.Tables[0].Rows[0]["AssName"].ToString());
                    TemplateData = TemplateData.Replace("Verified today", "Verified today " + DateTime.Today.ToLongDateString());
                    TemplateData = TemplateData.Replace("Place:", "Place: " + ds.Tables[0].Rows[0]["comm_City"].ToString());
                    // String.Replace is case-sensitive and replaces every match, so each "Date:"
                    // in the template gets the current short date appended.
                    TemplateData = TemplateData.Replace("Date:", "Date: " + System.DateTime.Now.ToShortDateString());
                }
                TemplateData = TemplateData.Replace("Statement of Facts", "");
                // Puts the numbered cross-objection grounds block where the appeal grounds heading
                // was.
                TemplateData = TemplateData.Replace("Grounds of Appeal", cross_objections());
                // Runs last, so the cross-objection block inserted above is already in place when
                // every remaining "appellant" becomes "respondent".
                TemplateData = TemplateData.Replace("appellant", "respondent");
                FCKeditor1.Value = TemplateData;
                PnlNew.Enabled = !this.ChkLink1.Checked;
            }
            // Runs for both new and loaded records whenever the relief box is blank or only
            // whitespace.
            if (txtGofAppeal.Text.Trim() == "")
                txtGofAppeal.Text = "Grounds of apeal";
        }
        // Passes the tab container's client id and a direction code, 1 for next and 2 for
        // previous, to the client-side Next function.
        this.btnNext.Attributes.Add("onclick", "return Next(" + this.Tabs.ClientID + "," + "1" + ");");
        this.btnPrevious.Attributes.Add("onclick", "return Next(" + this.Tabs.ClientID + "," + "2" + ");");
    }
    /// <summary>
    /// Loads the record for the current client, year, serial number and user. If no row comes back,
    /// it falls back to the blank template without the client-specific fills.
    /// </summary>
    private void LoadData()
    {
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        DataSet ds = (DataSet)Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST6_New", "@QryType~@ClientId~@AssYear~@SrNo~@UserId", DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId);
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds.Tables[0].Rows[0];
            // FillData pairs each tilde-separated column name with the text box at the same
            // position.
            FillData(Dr, "CrossObjectionNo~CrossObjectionDate~AppealNo~AppealDate~AppellantName~RespondentName~Collectorate~NoticeDate~AppNoticeAddress~RespNoticeAddress~WhetherAppealed~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~Relief", txtCrossObjNo, txtCrossObjDate, txtAppealNo, txtAppealDate, txtAppellant, txtRespondent, txtCollectorate, txtNoticeDate, txtAppNoticeAddress, txtRespNoticeAdd, txtWhetherAppealed, txtDisputePeriod, txtTaxAmount, txtRefundAmount, txtInterestAmount, txtPenaltyAmount, txtGofAppeal);
            FillData(Dr, "OrderNo~OrderDate~ServTax~ServPenalty~ServInterest", txtOrderNo, txtOrderDate, txtServTax, TxtServPenalty, TxtServInterest);
            FillData(Dr, "AssesseeCode~PremisesCode~PAN~EMail~PhoneNo~FaxNo", TxtAssCode, TxtPCode, TxtPAN, TxtEmail, TxtPhone, TxtFaxNo);
            FillData(Dr, "P8~P10Bii~P12p1~P12p2~P13~P14", TxtP8, TxtP10Bii, TxtP12p1, TxtP12p2, TxtP13, TxtP14);
            FillData(Dr, "P111~P112~P113~P114~P11B", TxtP111, TxtP112, TxtP113, TxtP114, TxtP11B);
            // Rewrites the four date boxes through the date helper, replacing the raw strings that
            // FillData put there.
            frn.setDateInBox(txtCrossObjDate, Dr["CrossObjectionDate"].ToString());
            frn.setDateInBox(txtAppealDate, Dr["AppealDate"].ToString());
            frn.setDateInBox(txtNoticeDate, Dr["NoticeDate"].ToString());
            frn.setDateInBox(txtOrderDate, Dr["OrderDate"].ToString());
            FCKeditor1.Value = Dr["Statement"].ToString().Trim();
            // A null LinkServ column gives an empty string, and then the checkbox keeps its
            // current state.
            if (Dr["LinkServ"].ToString() != "") ChkLink1.Checked = Convert.ToBoolean(Dr["LinkServ"]);
            PnlNew.Enabled = !this.ChkLink1.Checked;
            // While linked, the linked service data overwrites the identity fields just loaded
            // from the saved row.
            if(this.ChkLink1.Checked)
                new Cls_ITServe_Master().GetLinkFromServ(ClintId, Period, TxtPAN, TxtAssCode, TxtPCode, TxtEmail, TxtPhone, TxtFaxNo, txtAppNoticeAddress);
        }
        else
            LoadFormST6Template();
    }
    /// <summary>
    /// Parameter names in the tilde list match the type/value pairs that follow by position, so the
    /// order of both must change together. Empty amount boxes send 0. Any other text that does not
    /// parse, including whitespace, throws a FormatException.
    /// </summary>
    private void SaveData()
    {
        Cls_ITServe_GenFunc Gn = new Cls_ITServe_GenFunc();
        Gn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe", "usp_srv_DataFormST6_New",
            ("@QryType~@ClientId~@AssYear~@SrNo~@UserId~@CrossObjectionNo~@CrossObjectionDate~" +
            "@AppealNo~@AppealDate~@AppellantName~@RespondentName~@Collectorate~@NoticeDate~" +
            "@AppNoticeAddress~@RespNoticeAddress~@WhetherAppealed~@DisputePeriod~@TaxAmount~" +
            "@RefundAmount~@InterestAmount~@PenaltyAmount~@Statement~@CreationDate~@Relief~" +
            "@AssesseeCode~@PremisesCode~@PAN~EMail~@PhoneNo~@FaxNo~@P8~@P10Bii~@P12p1~@P12p2~" +
            "@P13~@P14~@P111~@P112~@P113~@P114~@P11B~@OrderNo~@OrderDate~@ServTax~@ServPenalty~" +
            "@ServInterest~@LinkServ" 
            ),
            DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId,
            DbType.String, txtCrossObjNo.Text, DbType.Date, Gn.getDateValue(txtCrossObjDate), DbType.String, txtAppealNo.Text,
            DbType.Date, Gn.getDateValue(txtAppealDate), DbType.String, txtAppellant.Text, DbType.String, txtRespondent.Text,
            DbType.String, txtCollectorate.Text, DbType.Date, Gn.getDateValue(txtNoticeDate), DbType.String, txtAppNoticeAddress.Text,
            DbType.String, txtRespNoticeAdd.Text, DbType.String, txtWhetherAppealed.Text, DbType.String, txtDisputePeriod.Text,
            DbType.Int64, (txtTaxAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtTaxAmount.Text, NumberStyles.Number))), DbType.Int64, (txtRefundAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtRefundAmount.Text, NumberStyles.Number))), DbType.Int64, (txtInterestAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtInterestAmount.Text, NumberStyles.Number))), DbType.Int64, (txtPenaltyAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtPenaltyAmount.Text, NumberStyles.Number))), DbType.String, FCKeditor1.Value, DbType.DateTime, DateTime.Now,
            DbType.String, txtGofAppeal.Text, DbType.String, TxtAssCode.Text, DbType.String, TxtPCode.Text, DbType.String, TxtPAN.Text, DbType.String, TxtEmail.Text, DbType.String, TxtPhone.Text, DbType.String, TxtFaxNo.Text,
            DbType.String, TxtP8.Text, DbType.String, TxtP10Bii.Text, DbType.String, TxtP12p1.Text, DbType.String, TxtP12p2.Text,
            DbType.String, TxtP13.Text, DbType.String, TxtP14.Text, DbType.Decimal, (TxtP111.Text == "" ? 0 : Convert.ToDecimal(TxtP111.Text)), DbType.Decimal, (TxtP112.Text == "" ? 0 : Convert.ToDecimal(TxtP112.Text)), DbType.Decimal, (TxtP113.Text == "" ? 0 : Convert.ToDecimal(TxtP113.Text)), DbType.Decimal, (TxtP114.Text == "" ? 0 : Convert.ToDecimal(TxtP114.Text)), DbType.String, TxtP11B.Text,
            DbType.String, txtOrderNo.Text, DbType.Date, Gn.getDateValue(txtOrderDate), DbType.Decimal, (txtServTax.Text == "" ? 0 : Convert.ToDecimal(txtServTax.Text)), DbType.Decimal, (TxtServPenalty.Text == "" ? 0 : Convert.ToDecimal(TxtServPenalty.Text)), DbType.Decimal, (TxtServInterest.Text == "" ? 0 : Convert.ToDecimal(TxtServInterest.Text)), DbType.Boolean, ChkLink1.Checked);
    }
    /// <summary>
    /// Txt needs at least as many boxes as there are names, or the loop throws
    /// IndexOutOfRangeException; extra boxes are left alone. A column name missing from the row
    /// throws as well.
    /// </summary>
    private void FillData(DataRow Dr, String FieldNames, params TextBox[] Txt)
    {
        String[] temp = FieldNames.Split('~');
        for (Int32 i = 0; i < temp.Length; i++) Txt[i].Text = Dr[temp[i]].ToString().Trim();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // ViewState carries the serial number read after an earlier save on this page, so the save
        // goes to that record instead of the session value.
        if (ViewState["SrNo"] != null) SrNo = (Int32)ViewState["SrNo"];
        SaveData();
        // GetSrNo returns the first cell of the "SrNo" query for this client, year and user.
        ViewState["SrNo"] = GetSrNo();SrNo = (Int32)ViewState["SrNo"];
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Applies the same heading, grounds and appellant-to-respondent replacements as the new-form
    /// path in Page_Load.
    /// </summary>
    private void LoadFormST6Template()
    {
        TemplateData = new Cls_ITServe_Master().GetFormTemplate(6); 
        TemplateData = TemplateData.Replace("Statement of Facts", "");
        TemplateData = TemplateData.Replace("Grounds of Appeal", cross_objections());
        TemplateData = TemplateData.Replace("appellant", "respondent"); 
        FCKeditor1.Value = TemplateData;
    }
    /// <summary>
    /// Returns a centred heading followed by four numbered, empty ground lines.
    /// </summary>
    private string cross_objections()
    {
        String temp = "";
        temp = "<div style=\"text-align: center\"><strong>Grounds of cross objections</strong></div>";
        temp += "<div style=\"text-align: left\"><strong>(1)</strong></div>";
        temp += "<div style=\"text-align: left\"><strong>(2)</strong></div>";
        temp += "<div style=\"text-align: left\"><strong>(3)</strong></div>";
        temp += "<div style=\"text-align: left\"><strong>(4)</strong></div>";
        return temp;
    }
    /// <summary>
    /// Saves, fetches the serial number, has the print class write the ST-6 data for that serial
    /// into the RTF object, then finishes and opens the document.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null) SrNo = (Int32)ViewState["SrNo"];
        SaveData();
        RTFDoc.RTF ObjRtf = new RTFDoc.RTF();
        ViewState["SrNo"] = GetSrNo();
        ClsPrint_ST6_New ClsPrint_ST6_New = new ClsPrint_ST6_New(ClintId, AssYear, Period, ObjRtf);
        ClsPrint_ST6_New.PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString()), UserId).SetDataST6());
        CloseRTF(ref ObjRtf);
    }
    private Int32 GetSrNo()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST6_New", "@QryType~@ClientId~@AssYear~@UserId", DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);
        return Convert.ToInt32(ds1.Tables[0].Rows[0][0]);
    }
    /// <summary>
    /// Closes the RTF with zero left and right margins, no both-side alignment and sizes in inches,
    /// then puts the text and the file name "form.rtf" into session.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        Byte BytLeftMargin = 0;
        Byte BytRightMargin = 0;
        Boolean BlnBothAlign = false;
        Boolean BlnSizeInch = true;
        String Rvalue = ObjRtf.closeRTFWeb(ref BytLeftMargin, ref BytRightMargin, ref BlnBothAlign, ref BlnSizeInch);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = Rvalue;
        // Registers a startup script so that RTF.aspx opens in a new browser window after this
        // response.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }
    /// <summary>
    /// Saving before the redirect keeps what the user typed. EditSrNo lets the reloaded page take
    /// the LoadData path and reapply the link state from the saved LinkServ value.
    /// </summary>
    protected void ChkLink1_CheckedChanged(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null) SrNo = (Int32)ViewState["SrNo"];
        SaveData();
        Session["EditSrNo"] = GetSrNo();
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        Response.Redirect("FormSt-6New.aspx");
    }
}
