/*
 * A page for entering and printing a form ST-6 record for the client, assessment year, period,
 * serial number and user taken from the session on every request. On first load it either reads a
 * saved record by serial number or prefills the appellant's name and address and a statement
 * template from a master query. Exit and Preview both save every field with an "Update" call and
 * then look up the serial number with a "SrNo" query. Preview then builds an RTF document for that
 * serial number, puts it in the session and opens RTF.aspx in a new window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using System.Globalization;

public class FormSt_6 : System.Web.UI.Page
{
    #region Declaration

    /// <summary>
    /// Page_Load sets these from the session on every request, so they never carry values across
    /// postbacks; only SrNo is also kept in ViewState by the button handlers.
    /// </summary>
    private string ClintId;
    private string UserId;
    private Int32 AssYear, Period, SrNo;

    /// <summary>
    /// Holds the form template text after its placeholders are replaced, before it goes into the
    /// editor.
    /// </summary>
    private String TemplateData = "";
    /// <summary>
    /// GetSrNo fills this, and btnPreview_Click reads its first cell, so GetSrNo must run before
    /// that read; until then it is an empty DataSet with no tables.
    /// </summary>
    DataSet ds1 = new DataSet();

    #endregion

    #region Controls

    protected ScriptManager ScriptManager1;
    protected Label LblCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected Label lblhead1;
    protected TextBox txtCrossObjNo;
    protected TextBox txtCrossObjDate;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender2;
    protected TextBox txtAppealNo;
    protected TextBox txtAppealDate;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender1;
    protected TextBox txtAppellant;
    protected TextBox txtRespondent;
    protected TextBox txtCollectorate;
    protected TextBox txtNoticeDate;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender3;
    protected TextBox txtRespNoticeAdd;
    protected TextBox txtAppNoticeAddress;
    protected TextBox txtWhetherAppealed;
    protected AjaxControlToolkit.TabPanel TbPnl1;
    protected Label Label1;
    protected TextBox txtDisputePeriod;
    protected TextBox txtTaxAmount;
    protected TextBox txtRefundAmount;
    protected TextBox txtInterestAmount;
    protected TextBox txtPenaltyAmount;
    protected TextBox txtGofAppeal;
    protected AjaxControlToolkit.TabPanel TbPnl2;
    protected Label Label2;
    protected FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected AjaxControlToolkit.TabPanel TbPnl3;
    protected AjaxControlToolkit.TabContainer Tabs;
    protected Button Button1;
    protected Button btnPreview;
    protected Button btnNext;
    protected Button btnPrevious;
    protected Button btnExit;
    protected Panel pnlouter;
    protected HiddenField HdnId;
    protected HiddenField HdnCodeNo;
    protected HiddenField HdnQuarter;
    protected HiddenField hdnSrNo;
    protected HtmlForm form1;

    #endregion

    #region Methods

    protected void Page_Load(object sender, EventArgs e)
    {
        // The session must hold ItPartyCode and UserId, because ToString on a missing entry
        // throws; Convert.ToInt32 turns a missing year, period or serial number into 0.
        new Cls_ITServe_GenFunc().SetPageTitles("FORM ST-6", LblCode, LblHeading, LblAssYear);
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();
        if (!IsPostBack)
        {
            // A positive serial number opens a saved record; 0, which is also what a missing
            // EditSrNo gives, starts a new form.
            if (SrNo > 0)
                LoadData();
            else
            {
                // The stored procedure parameters are given as tilde-separated names, with each
                // value preceded by its DbType in the same order; only the first returned row is
                // used.
                DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet,
                                            "RenlarelServe", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", new Object[] { DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period });
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtAppellant.Text = ds.Tables[0].Rows[0]["AssName"].ToString();
                    // The address parts are joined with commas in a fixed order, and an empty part
                    // still leaves its comma, e.g. "Tower,,MG Road,...".
                    txtAppNoticeAddress.Text = ds.Tables[0].Rows[0]["comm_buildingname"].ToString() + "," +
                       ds.Tables[0].Rows[0]["Comm_FlatNo"].ToString() + "," +
                      ds.Tables[0].Rows[0]["Comm_Road"].ToString() + "," +
                      ds.Tables[0].Rows[0]["Comm_Village"].ToString() + "," +
                       ds.Tables[0].Rows[0]["Comm_Block"].ToString() + "," +
                      ds.Tables[0].Rows[0]["Comm_PostOffice"].ToString() + "," +
                       ds.Tables[0].Rows[0]["Comm_City"].ToString() + "," +
                      ds.Tables[0].Rows[0]["Comm_State"].ToString() + "," +
                      ds.Tables[0].Rows[0]["Comm_Pin"].ToString();
                }
                // The template is loaded even when the master query returns no row; its
                // placeholders are then left unreplaced.
                TemplateData = new Cls_ITServe_Master().GetFormTemplate(6);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    TemplateData = TemplateData.Replace("appellant name", ds.Tables[0].Rows[0]["AssName"].ToString());
                    // String.Replace changes every occurrence, so each "Date:" in the template
                    // gets today's short date appended, e.g. "Date: " plus the current short date.
                    TemplateData = TemplateData.Replace("Verified today", "Verified today " + DateTime.Today.ToLongDateString());
                    TemplateData = TemplateData.Replace("Place:", "Place: " + ds.Tables[0].Rows[0]["comm_City"].ToString());
                    TemplateData = TemplateData.Replace("Date:", "Date: " + DateTime.Now.ToShortDateString());

                }
                FCKeditor1.Value = TemplateData;

            }

            // This runs after both the saved-record and the new-form path, so an empty grounds box
            // always gets the default text.
            if (txtGofAppeal.Text.Trim() == "")
                txtGofAppeal.Text = "Grounds of apeal";
        }
        // The onclick attributes are added on every request, passing the tab container's client ID
        // with 1 for Next and 2 for Previous; the script's return value decides whether the
        // postback goes ahead.
        btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");
        btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");


    }
    /// <summary>
    /// Fetches the saved record for this client, year, serial number and user; if no row is found,
    /// the editor gets the blank template instead.
    /// </summary>
    private void LoadData()
    {
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                                            "RenlarelServe", "usp_srv_DataFormST6", "@QryType~@ClientId~@AssYear~@SrNo~@UserId",
                                            new Object[] { DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId });
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow Dr;
            Dr = ds.Tables[0].Rows[0];
            // The 17 column names must stay in the same order as the 17 text boxes that follow,
            // because FillData pairs them by position.
            FillData(Dr, "CrossObjectionNo~CrossObjectionDate~AppealNo~AppealDate~AppellantName~RespondentName~Collectorate~NoticeDate~AppNoticeAddress~RespNoticeAddress~WhetherAppealed~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~Relief", txtCrossObjNo, txtCrossObjDate, txtAppealNo, txtAppealDate, txtAppellant,
                                     txtRespondent, txtCollectorate, txtNoticeDate, txtAppNoticeAddress, txtRespNoticeAdd, txtWhetherAppealed, txtDisputePeriod, txtTaxAmount, txtRefundAmount, txtInterestAmount, txtPenaltyAmount, txtGofAppeal);

            FCKeditor1.Value = Dr["Statement"].ToString().Trim();
        }
        else
            LoadFormST6Template();


    }
    /// <summary>
    /// Splits the names on '~' and writes column i into box i; DateTime values are shown as short
    /// dates in the current culture, and anything else is trimmed text, so DBNull becomes an empty
    /// string. More names than boxes throws IndexOutOfRangeException.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] Fields = FieldNames.Split('~');
        for (int i = 0; i < Fields.Length; i++)
        {
            Txt[i].Text = Dr[Fields[i]] is DateTime ? ((DateTime)Dr[Fields[i]]).ToShortDateString() : Dr[Fields[i]].ToString().Trim();
        }

    }
    protected void btnExit_Click(object sender, EventArgs e)
    {

        // A serial number kept in ViewState from an earlier save in this page replaces the one
        // from the session.
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];
        SaveData();
        ViewState["SrNo"] = GetSrNo();
        SrNo = (int)ViewState["SrNo"];
        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Sends every field with the "Update" query. Dates go through getDateValue. Amounts are parsed
    /// with NumberStyles.Number, which accepts thousands separators and a decimal point, and are
    /// then converted to Int64 with Convert.ToInt64, which rounds halves to even, e.g. "1,234.50"
    /// saves 1234 and "1,235.50" saves 1236. An empty box saves 0, and non-numeric text throws
    /// FormatException. CreationDate is set to the current time on every save.
    /// </summary>
    private void SaveData()
    {

        int iResult = (int)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry,
                                               "RenlarelServe", "usp_srv_DataFormST6", "@QryType~@ClientId~@AssYear~@SrNo~@UserId~@CrossObjectionNo~@CrossObjectionDate~@AppealNo~@AppealDate~@AppellantName~@RespondentName~@Collectorate~@NoticeDate~@AppNoticeAddress~@RespNoticeAddress~@WhetherAppealed~@DisputePeriod~@TaxAmount~@RefundAmount~@InterestAmount~@PenaltyAmount~@Statement~@CreationDate~@Relief",
                                               new Object[] { DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, 
                                     DbType.Int32, SrNo, DbType.String, UserId ,DbType.String, txtCrossObjNo.Text,DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtCrossObjDate),
                                    DbType.String,txtAppealNo.Text ,DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtAppealDate),
                                    DbType.String,txtAppellant.Text ,DbType.String,txtRespondent.Text,DbType.String, txtCollectorate.Text,
                                    DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtNoticeDate), DbType.String,txtAppNoticeAddress.Text,
                                    DbType.String,txtRespNoticeAdd.Text,DbType.String,txtWhetherAppealed.Text,DbType.String,txtDisputePeriod.Text,
                                    DbType.Int64, txtTaxAmount.Text==""?0:Convert.ToInt64(Decimal.Parse(txtTaxAmount.Text, NumberStyles.Number)),
                                    DbType.Int64,  txtRefundAmount.Text==""?0:Convert.ToInt64(Decimal.Parse(txtRefundAmount.Text, NumberStyles.Number)),
                                     DbType.Int64, txtInterestAmount.Text==""?0:Convert.ToInt64(Decimal.Parse(txtInterestAmount.Text, NumberStyles.Number)),
                                     DbType.Int64, txtPenaltyAmount.Text==""?0:Convert.ToInt64(Decimal.Parse(txtPenaltyAmount.Text, NumberStyles.Number)),
                                    DbType.String,FCKeditor1.Value, DbType.DateTime, DateTime.Now, DbType.String, txtGofAppeal.Text});


    }
    /// <summary>
    /// Puts the unmodified form template 6 into the editor, with none of the name, place or date
    /// replacements that a new form gets.
    /// </summary>
    private void LoadFormST6Template()
    {
        TemplateData = new Cls_ITServe_Master().GetFormTemplate(6);
        FCKeditor1.Value = TemplateData;
    }

    /// <summary>
    /// Saves first so that the printed document reflects the current field values, then fetches the
    /// serial number, which also fills ds1 for the print call.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];
        SaveData();

        RTFDoc.RTF ObjRtf = new RTF(); 
        ViewState["SrNo"] = GetSrNo();
        
        // The serial number used for the print data is read again from ds1, which GetSrNo has just
        // filled.
        new ClsPrint_ST6_New(ClintId, AssYear, Period, ObjRtf).PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString()), UserId).SetDataST6());
        CloseRTF(ref  ObjRtf);
    }
    /// <summary>
    /// Runs the "SrNo" query for this client, year and user and returns the first cell of the first
    /// row; the call throws if no row comes back.
    /// </summary>
    private Int32 GetSrNo()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                                               "RenlarelServe", "usp_srv_DataFormST6", "@QryType~@ClientId~@AssYear~@UserId",
                                               new Object[] { DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId });

        return Convert.ToInt32(ds1.Tables[0].Rows[0][0]);
    }
    private void CloseRTF(ref RTF  ObjRtf)
    {

        // These are the option values passed by reference to closeRTFWeb: zero paper size and
        // orientation, no repeated header, and page numbers added.
        byte PaperSize = 0, PaperOrien = 0;
        Boolean RepeatHeader = false, AddPageNo = true;
        String rtfString1 = ObjRtf.closeRTFWeb(ref PaperSize, ref PaperOrien, ref RepeatHeader, ref AddPageNo);
        // RTF.aspx is opened separately, so the file name and RTF text are handed over through the
        // session.
        Context.Session["sFilename"] = "form.rtf";
        Context.Session["sRtfVal"] = rtfString1;
        // Registers a client script with the page's ClientID as its key, so that the browser opens
        // RTF.aspx in a new window after this response.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);

    }

    #endregion
}
