/*
 * Edits an ST-4 appeal form. Each request reads the client, year, period, serial number and user
 * from session. A positive serial loads the saved record into the textboxes and the rich-text
 * editor. Otherwise the appellant name and notice address come from a client master query, and the
 * editor gets form template 4 with the name, verification date, place and date filled in. Exit and
 * Preview both save through the same procedure with QryType "Update". Preview then fetches a
 * serial number with QryType "SrNo" and keeps it in ViewState for later saves. It also builds an
 * RTF document and leaves it in session for RTF.aspx, which it opens in a new window.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class FormSt_4 : System.Web.UI.Page
{
    private string ClintId;
    private int AssYear;
    private int Period;
    private int SrNo;
    private string TemplateData = "";
    private DataSet ds1 = new DataSet();
    private string UserId = "";

    protected ScriptManager ScriptManager1;
    protected Label LblCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected Label lblhead1;
    protected TextBox txtAppNo;
    protected TextBox txtAppDate;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender2;
    protected TextBox txtAppName;
    protected TextBox txtDesignation;
    protected TextBox txtCommuDate;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender1;
    protected TextBox txtNoticeAdd;
    protected TextBox txtDisputePeriod;
    protected TextBox txtTaxAmount;
    protected TextBox txtRefundAmount;
    protected AjaxControlToolkit.TabPanel TbPnl1;
    protected Label Label1;
    protected TextBox txtInterestAmount;
    protected TextBox txtPenaltyAmount;
    protected TextBox txtTaxableValue;
    protected TextBox txtDeposited;
    protected TextBox txtHeard;
    protected TextBox txtStatement;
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
    protected HiddenField HdnId;
    protected HiddenField HdnCodeNo;
    protected HiddenField HdnQuarter;
    protected HiddenField hdnSrNo;
    protected Panel outerpanel;
    protected UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc Obj = new Cls_ITServe_GenFunc();

        Obj.SetPageTitles("ST-4", LblCode, LblHeading, LblAssYear);
        // These run on postbacks as well, so the fields always reflect the current session.
        // ToString throws if ItPartyCode or UserId is missing. Convert.ToInt32 of a missing key
        // gives 0, so a missing EditSrNo takes the new-form branch below.
        ClintId = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["STaxSrNo"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["UserId"].ToString();

        if (!IsPostBack)
        {
            // A serial of 0 or less counts as a new form; such a form gets no saved data and
            // starts from the client master and the template.
            if (SrNo > 0)
                LoadData();
            else
            {
                Cls_ITServe_GenFunc objclassfun = new Cls_ITServe_GenFunc();
                DataSet dt = (DataSet)objclassfun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "RenlarelServe", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // Produces the name, a line break and a space, then the address parts joined
                    // by commas. A blank part leaves two commas in a row, so an empty Comm_Village
                    // gives "Road,,Block".
                    txtAppName.Text = dt.Tables[0].Rows[0]["AssName"].ToString() + '\n' + " " + dt.Tables[0].Rows[0]["comm_buildingname"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_FlatNo"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Road"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Village"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Block"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_PostOffice"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_City"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_State"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Pin"].ToString();
                    txtNoticeAdd.Text = dt.Tables[0].Rows[0]["comm_buildingname"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_FlatNo"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Road"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Village"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Block"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_PostOffice"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_City"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_State"].ToString() + "," + dt.Tables[0].Rows[0]["Comm_Pin"].ToString();
                }

                TemplateData = new Cls_ITServe_Master().GetFormTemplate(4);
                // Substitution happens only when the client row exists; otherwise the editor gets
                // the raw template.
                if (dt.Tables[0].Rows.Count > 0)
                {
                        TemplateData = TemplateData.Replace("appellant name", dt.Tables[0].Rows[0]["AssName"].ToString());
                        // string.Replace changes every occurrence and is case-sensitive, so any
                        // other "Date:" or "Place:" in the template is filled as well. The dates
                        // use the server's culture formats.
                        TemplateData = TemplateData.Replace("Verified today", "Verified today " + System.DateTime.Today.ToLongDateString());
                        TemplateData = TemplateData.Replace("Place:", "Place: " + dt.Tables[0].Rows[0]["comm_City"].ToString());
                        TemplateData = TemplateData.Replace("Date:", "Date: " + System.DateTime.Now.ToShortDateString());
                }

                FCKeditor1.Value = TemplateData;
            }

            // txtStatement is saved as the Relief column, not as Statement, so this default is the
            // relief text. The editor content is what goes into Statement.
            if (txtStatement.Text.Trim() == "")
                txtStatement.Text = "Grounds of apeal";
        }

        // These client handlers are attached again on every request, postbacks included.
        btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");

        btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");
    }
    /// <summary>
    /// Reads the saved record for this client, year, serial and user and fills the form from its
    /// first row. If no row comes back, the editor gets the template with no substitutions and the
    /// textboxes keep their current values.
    /// </summary>
    private void LoadData()
    {
        DataSet dsRenlarelOrg = new DataSet();

        Cls_ITServe_GenFunc Obj = new Cls_ITServe_GenFunc();

        dsRenlarelOrg = (DataSet)Obj.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
                            "RenlarelServe", "usp_srv_DataFormST4", "@QryType~@ClientId~@AssYear~@SrNo~@UserId",
                            DbType.String, "Select",
                            DbType.String, ClintId,
                            DbType.Int32, AssYear,
                            DbType.Int32, SrNo,
                            DbType.String, UserId
                    );
        if (dsRenlarelOrg.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dsRenlarelOrg.Tables[0].Rows[0];
            // Names pair with textboxes by position: there are 15 of each, and Type is shown in
            // txtDeposited. Adding a name without a matching textbox makes FillData throw an
            // IndexOutOfRangeException.
            FillData(dr, "AppealNo~AppealDate~AppellantName~OfficerDesignation~CommunicationDate~NoticeAddress~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~TaxableValue~Type~Heard~Relief",
                txtAppNo, txtAppDate, txtAppName, txtDesignation, txtCommuDate, txtNoticeAdd, txtDisputePeriod, txtTaxAmount, txtRefundAmount, txtInterestAmount, txtPenaltyAmount, txtTaxableValue, txtDeposited, txtHeard, txtStatement);
            FCKeditor1.Value = dr["Statement"].ToString().Trim();
        }
        else
            LoadFormST4Template();
    }
    /// <summary>
    /// A DateTime cell is shown as a short date in the server culture, and any other value as
    /// trimmed text, so a DBNull becomes an empty string. A name that is not a column of the row
    /// throws.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] Fnames = FieldNames.Split('~');
        for (int i = 0; i < Fnames.Length; i++)
            (Txt[i]).Text = Dr[Fnames[i]] is DateTime ? ((DateTime)Dr[Fnames[i]]).ToShortDateString() : Dr[Fnames[i]].ToString().Trim();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // A serial kept by an earlier Preview takes precedence over the one from session, so the
        // save targets that number.
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];

        SaveData();

        ViewState.Remove("SrNo");
        Response.Redirect("Default.aspx");
    }
    private void SaveData()
    {
        Cls_ITServe_GenFunc objclassfun = new Cls_ITServe_GenFunc();
        objclassfun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "RenlarelServe", "usp_srv_DataFormST4",
        "@QryType~@UserId~@SrNo~@ClientId~@AssYear~@AppealNo~@AppealDate~@AppellantName~@OfficerDesignation~@CommunicationDate~@NoticeAddress~@DisputePeriod~@TaxAmount~@RefundAmount~@InterestAmount~@PenaltyAmount~@TaxableValue~@Type~@Heard~@Statement~@CreationDate~@Relief",
            DbType.String, "Update",
            DbType.String, UserId,
            DbType.Int32, SrNo,
            DbType.String, ClintId,
            DbType.Int32, AssYear,
            DbType.String, txtAppNo.Text,
            DbType.Date, objclassfun.getDateValue(txtAppDate),
            DbType.String, txtAppName.Text,
            DbType.String, txtDesignation.Text,
            DbType.Date, objclassfun.getDateValue(txtCommuDate),
            DbType.String, txtNoticeAdd.Text,
            DbType.String, txtDisputePeriod.Text,
            DbType.Int64, txtTaxAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtTaxAmount.Text, NumberStyles.Number)),
            DbType.Int64, txtRefundAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtRefundAmount.Text, NumberStyles.Number)),
            DbType.Int64, txtInterestAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtInterestAmount.Text, NumberStyles.Number)),
            DbType.Int64, txtPenaltyAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtPenaltyAmount.Text, NumberStyles.Number)),
            DbType.Int64, txtTaxableValue.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtTaxableValue.Text, NumberStyles.Number)),
            DbType.String, txtDeposited.Text,
            DbType.String, txtHeard.Text,
            DbType.String, FCKeditor1.Value,
            DbType.DateTime, System.DateTime.Now,
            DbType.String, txtStatement.Text
        );
    }
    /// <summary>
    /// Used only when no saved record exists for a positive serial number.
    /// </summary>
    private void LoadFormST4Template()
    {
        TemplateData = new Cls_ITServe_Master().GetFormTemplate(4);
        FCKeditor1.Value = TemplateData;
    }
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];

        // Saving comes before fetching the serial and printing, so the print is built from the
        // stored data rather than from the textboxes.
        SaveData();

        // The serial returned for this client, year and user goes into ViewState, so a later Exit
        // or Preview on this page saves with it instead of the session value.
        ViewState["SrNo"] = GetSrNo();
        SrNo = (int)ViewState["SrNo"];

        RTFDoc.RTF objRTF = new RTFDoc.RTF();

        Cls_ITServe_SetData CLSDATA = new Cls_ITServe_SetData(ClintId, AssYear, SrNo, UserId);
        ServePrint.ClsFormST4 cls = new ServePrint.ClsFormST4(ClintId, AssYear, Period, objRTF);
        // SetDataST4 supplies the data and ClsFormST4 writes it into objRTF, which CloseRTF then
        // finishes.
        cls.PrintRTF(CLSDATA.SetDataST4());
        CloseRTF(ref objRTF);
    }

    private int GetSrNo()
    {
        Cls_ITServe_GenFunc objclassfun = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)objclassfun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "RenlarelServe", "usp_srv_DataFormST4", "@QryType~@ClientId~@AssYear~@UserId",
                           DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId
                        );
        // Reads the first column of the first row; an empty result throws an
        // IndexOutOfRangeException.
        return Convert.ToInt32(ds1.Tables[0].Rows[0][0]);
    }
    /// <summary>
    /// Finishes the RTF document using the fixed unit, page type, orientation and font-style
    /// arguments, which are passed by ref. The resulting text and the file name "form.rtf" are left
    /// in session.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte eUnit = 1;
        byte ePageType = 0;
        bool eorientation = false;
        bool pFontStyle = true;
        string strPrint = ObjRtf.closeRTFWeb(ref eUnit, ref ePageType, ref eorientation, ref pFontStyle);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = strPrint;

        // Going through ScriptManager lets the window-opening script run after a partial postback
        // inside the UpdatePanel as well as after a full one.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }
} 
