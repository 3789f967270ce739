/*
 * Backs a FORM ST-5 entry page. On first load it either reloads a saved record for the session's
 * client, year and serial number, or prefills applicant details and a template-based statement for
 * a new one. Text boxes map one to one, in a fixed order, onto columns of usp_srv_DataFormST5:
 * FillData reads them and SaveData writes them. Exit and Preview both save first. Preview then
 * asks the database for the serial number, keeps it in ViewState so later clicks on this page
 * update that record, and builds an RTF that is opened through RTF.aspx.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FredCK.FCKeditorV2;
using RTFDoc;

public partial class FormSt_5 : System.Web.UI.Page
{
    string TemplateData="";
    /// <summary>
    /// These fields are reset on every request; Page_Load refills them from Session, and the click
    /// handlers replace SrNo with the ViewState value once Preview has stored one.
    /// </summary>
    string ClintId = "";
    int AssYear = 0;
    int Period = 0;
    int SrNo = 0;
    string UserId = "";
    DataSet ds1 = new DataSet();

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ObjGen = new Cls_ITServe_GenFunc();
        ObjGen.SetPageTitles("FORM ST-5", LblCode, LblHeading, LblAssYear);

        //** Getting values from Session
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();

        if (!IsPostBack)
        {
            // A positive edit serial number opens an existing record; zero or less starts a new
            // form from the master data and template.
            if (SrNo > 0)
                LoadData();
            else
            {
                Cls_ITServe_GenFunc ObjGen1 = new Cls_ITServe_GenFunc();
                DataSet ds = (DataSet)ObjGen1.ExecuteSP(
                    Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet,
                    "CompuServe", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period",
                    DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtAppName.Text = ds.Tables[0].Rows[0]["AssName"].ToString();
                    // Address parts are joined with commas even when empty, so a row holding only
                    // city, state and pin gives ",,,,,,City,State,Pin".
                    txtNoticeAddApp.Text = ds.Tables[0].Rows[0]["comm_buildingname"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_FlatNo"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_Road"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_Village"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_Block"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_PostOffice"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_City"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_State"].ToString() + "," +
                            ds.Tables[0].Rows[0]["Comm_Pin"].ToString();
                }
                // Template 5 is fetched even when the master query returns no row; its
                // placeholders are then left as they are.
                TemplateData =new Cls_ITServe_Master ().GetFormTemplate(5) ;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // string.Replace is case-sensitive and replaces every occurrence, so a label
                    // that appears twice in the template is filled twice; dates are formatted in
                    // the server's current culture.
                    TemplateData = TemplateData.Replace("appellant name", ds.Tables[0].Rows[0]["AssName"].ToString());
                    TemplateData = TemplateData.Replace("Verified today", "Verified today " + DateTime.Today.ToLongDateString());
                    TemplateData = TemplateData.Replace("Place:", "Place: " + ds.Tables[0].Rows[0]["comm_City"].ToString());
                    TemplateData = TemplateData.Replace("Date:", "Date: " + DateTime.Now.ToShortDateString());
                }
                FCKeditor1.Value = TemplateData;
            }
            // Runs for both new and loaded records, so a saved record whose Relief is empty shows
            // this default text again.
            if (txtStatement.Text.Trim() == "")
                txtStatement.Text = "Grounds of apeal";
        }
        btnNext.Attributes.Add("onclick", "return Next(" + Tabs .ClientID  + ",1);");
        btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + ",2);");
    }

    private void LoadData()
    {
        Cls_ITServe_GenFunc ObjGen = new Cls_ITServe_GenFunc();
        // Selects by client, year, serial number and user; if no row comes back, the blank
        // template is loaded instead.
        DataSet ds = (DataSet)ObjGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
            Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe",
            "usp_srv_DataFormST5", "@QryType~@ClientId~@AssYear~@SrNo~@UserId",
            DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear,
            DbType.Int32, SrNo, DbType.String, UserId);
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow myRow = ds.Tables[0].Rows[0];
            // The two lists must keep the same order: the i-th name fills the i-th text box, and a
            // name with no matching box would index past the array.
            FillData(myRow, "AppealNo~AppealDate~AppellantName~RespondentName~AuthorityDesignation~OrderNo~OrderDate~" +
                "CommunicationDate~Commissionerate~AdjAuthorityDesignation~AppNoticeAddress~RespNoticeAddress~" +
                "WhetherAppealed~WhetherDeposited~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~" +
                "Heard~Relief", txtAppNo, txtAppDate, txtAppName, txtRespondent, txtAuthDesig, txtOrderNo, txtOrderDate,
                txtCommuDate, txtCommissionerate, txtDesignation, txtNoticeAddApp, txtNoticeAddResp, txtDecision,
                txtDeposited, txtPeriod, txtTaxAmount, txtRefund, txtInterest, txtPenalty, txtHeard, txtStatement);
            // The editor holds the Statement column, while the Relief column goes into
            // txtStatement.
            FCKeditor1.Value = myRow["Statement"].ToString().Trim();
        }
        else
            LoadFormST5Template();
    }

    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] FldArr = FieldNames.Split('~');
        // DateTime values are shown as short dates; DBNull becomes an empty string through
        // ToString.
        for (int i = 0; i < FldArr.Length; i++)
            Txt[i].Text = Dr[FldArr[i]] is DateTime ? ((DateTime)Dr[FldArr[i]]).ToShortDateString() : Dr[FldArr[i]].ToString().Trim();
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // The serial number from Session is replaced by the one Preview resolved, so Exit updates
        // the same record.
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];
        SaveData();
        ViewState.Remove("SrNo");
        Response.Redirect("Default.aspx");
    }

    private void SaveData()
    {
        Cls_ITServe_GenFunc ObjGen = new Cls_ITServe_GenFunc();
        // Parameter names and the type/value pairs must stay in the same order. Only an exactly
        // empty amount becomes 0; any other text is parsed with thousand separators and a decimal
        // point allowed, then rounded by Convert.ToInt64, which rounds ties to the even number.
        // For example, "1,234.50" becomes 1234.50 and then 1234.
        ObjGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
            Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe", "usp_srv_DataFormST5",
            "@QryType~@ClientId~@AssYear~@SrNo~@UserId~@AppealNo~@AppealDate~@AppellantName~@RespondentName~" +
            "@AuthorityDesignation~@OrderNo~@OrderDate~@CommunicationDate~@Commissionerate~" +
            "@AdjAuthorityDesignation~@AppNoticeAddress~@RespNoticeAddress~@WhetherAppealed~@WhetherDeposited~" +
            "@DisputePeriod~@TaxAmount~@RefundAmount~@InterestAmount~@PenaltyAmount~@Heard~@Statement~@CreationDate~" +
            "@Relief",
            DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId,
            DbType.String, txtAppNo.Text, DbType.Date, ObjGen.getDateValue(txtAppDate), DbType.String, txtAppName.Text,
            DbType.String, txtRespondent.Text, DbType.String, txtAuthDesig.Text, DbType.String, txtOrderNo.Text,
            DbType.Date, ObjGen.getDateValue(txtOrderDate), DbType.Date, ObjGen.getDateValue(txtCommuDate),
            DbType.String, txtCommissionerate.Text, DbType.String, txtDesignation.Text,
            DbType.String, txtNoticeAddApp.Text, DbType.String, txtNoticeAddResp.Text, DbType.String, txtDecision.Text,
            DbType.String, txtDeposited.Text, DbType.String, txtPeriod.Text, DbType.Int64, txtTaxAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtTaxAmount.Text, NumberStyles.Number)),
            DbType.Int64, txtRefund.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtRefund.Text, NumberStyles.Number)), DbType.Int64, txtInterest.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtInterest.Text, NumberStyles.Number)),
            DbType.Int64, txtPenalty.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtPenalty.Text, NumberStyles.Number)),
            DbType.String, txtHeard.Text, DbType.String, FCKeditor1.Value, DbType.DateTime, DateTime.Now,
            DbType.String, txtStatement.Text);
    }


    private void LoadFormST5Template()
    {
        // Used when an edit serial number finds no saved row, so the editor starts from the
        // unfilled template.
        TemplateData = new Cls_ITServe_Master().GetFormTemplate(5);
        FCKeditor1.Value = TemplateData;
    }

    protected void btnPreview_Click(object sender, EventArgs e)
    {
        // Saving first makes the RTF reflect what is on screen.
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];
        SaveData();
        RTF ObjRtf = new RTF();
        // The serial number is read back from the database after the save and kept in ViewState,
        // so a later Exit or Preview updates this record.
        ViewState["SrNo"] = GetSrNo();
        SrNo = (int)ViewState["SrNo"];
        ClsPrint_ST5_New objRTF = new ClsPrint_ST5_New(ClintId, AssYear, Period, ObjRtf);
        // The printer writes into ObjRtf using the data SetDataST5 gathers for client, year,
        // serial number and user; CloseRTF then finishes that same object.
        objRTF.PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, SrNo, UserId).SetDataST5());
        CloseRTF(ref ObjRtf);
    }

    private int GetSrNo()
    {
        Cls_ITServe_GenFunc ObjGen = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)ObjGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
            Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST5",
            "@QryType~@ClientId~@AssYear~@UserId", DbType.String, "SrNo",
            DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);
        // Takes the first cell of the first row; an empty result throws.
        return Convert.ToInt32(ds1.Tables[0].Rows[0][0]);
    }

    private void CloseRTF(ref RTF ObjRtf)
    {
        Byte iSaveOption = 0;
        Byte iopenOption = 0;
        bool isPrint = false;
        bool isOpen = true;
        // The path and file name are put in Session before the script is registered, because
        // RTF.aspx is only opened in a new window after this response reaches the browser.
        string strPath = ObjRtf.closeRTFWeb(ref iSaveOption, ref iopenOption, ref isPrint, ref isOpen);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = strPath;
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }
}
