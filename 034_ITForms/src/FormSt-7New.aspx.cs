/*
 * Edits one ST-7 record for the client, assessment year and period held in session, storing it
 * through the stored procedure usp_srv_DataFormST7_New. On the first request it either loads a
 * saved record when the session serial number is positive, or prefills the link boxes and fills
 * the rich text editor from form template 7. SaveData writes every control back with query type
 * "Update", and the Exit, Preview and link-checkbox handlers each call it before doing anything
 * else. Preview then fetches a serial number through GetSrNo, which also fills ds1, and hands RTF
 * output to RTF.aspx through session. Instance fields do not survive between requests, so the
 * serial number obtained by Preview is carried in ViewState and read back by the later handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using CalriMex.CommFunctions;
using RTFDoc;

public partial class FormSt_7New : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ObjGlobal = new Cls_ITServe_GenFunc();
        ObjGlobal.SetPageTitles("ST-7", this.LblCode, this.LblHeading, this.LblAssYear);         
        // These values are re-read from session on every request, postbacks included. A missing
        // string key makes ToString throw, while Convert.ToInt32 of a missing key gives 0.
        this.ClintId=Session["ItPartyCode"].ToString();
        this.AssYear = Convert.ToInt32(Session["ITAssYear"]);
        this.Period = Convert.ToInt32(Session["STaxSrNo"]);
        // A value of 0, including an absent EditSrNo, selects the new-record branch below; any
        // positive value loads that saved record.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        this.UserId = Session["UserId"].ToString();

        // Runs on every request, before the postback check, so the three date boxes get this setup
        // on postbacks as well.
        frn.SetDateText(txtCommuDate);
        frn.SetDateText(txtAppealDate);
        frn.SetDateText(txtOrderDate);
        

        // Controls are filled only on the first request; on postbacks their view state keeps
        // whatever the user typed.
        if (!Page.IsPostBack)
        {
            if (SrNo > 0)
                LoadData();
            else
            {
                ChkLink1.Checked = true;    //This data automatically link from Return Processing
                Cls_ITServe_Master ObjRP = new Cls_ITServe_Master();
                // Hands the PAN, code, contact and address boxes to GetLinkFromServ for this
                // client and period.
                ObjRP.GetLinkFromServ(this.ClintId,Period,TxtPAN,TxtAssCode,TxtPCode,TxtEmail,TxtPhone,TxtFaxNo,txtAppAdd);
                Cls_ITServe_GenFunc ObjGenVar = new Cls_ITServe_GenFunc();
                // The first row of the first table supplies the appellant name and, further down,
                // the AssName and comm_City used in the template.
                DataSet DsR = (DataSet)ObjGenVar.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", DbType.String, "Select", DbType.String, this.ClintId, DbType.Int16, Period);
                if (DsR.Tables[0].Rows.Count > 0)
                    txtAppellant.Text = DsR.Tables[0].Rows[0]["AssName"].ToString();

                TemplateData = ObjRP.GetFormTemplate(7);
                if (DsR.Tables[0].Rows.Count > 0)
                {
                    TemplateData=TemplateData.Replace("appellant name",DsR.Tables[0].Rows[0]["AssName"].ToString());
                    // Replace is case-sensitive and replaces every occurrence, so each "Verified
                    // today", "Place:" and "Date:" in the template gets the text appended.
                    TemplateData = TemplateData.Replace("Verified today", "Verified today " + System.DateTime.Today.ToLongDateString());// Verified today [current date] [month] [year]
                    TemplateData = TemplateData.Replace("Place:", "Place: " + DsR.Tables[0].Rows[0]["comm_City"].ToString());       //Place: [Office Address City]
                    TemplateData = TemplateData.Replace("Date:", "Date: " + System.DateTime.Now.ToShortDateString());   //Date: [Current Date]  
                } 
                // These two wording changes apply even when no master row was found, and
                // LoadFormST7Template makes the same two changes.
                TemplateData=TemplateData.Replace("Grounds of Appeal", "Grounds of application");
                TemplateData = TemplateData.Replace("Representative, if any", "officer, if any.");

                FCKeditor1.Value = TemplateData;
                // The checkbox was just set to true, so a new form always starts with the
                // manual-entry panel disabled.
                PnlNew.Enabled = !ChkLink1.Checked;
                
            }
            // Applies to both new and loaded records whenever the box is blank or whitespace.
            if (txtGofAppeal.Text.Trim() == "")
                txtGofAppeal.Text = "Grounds of apeal";
        }
        // Added on every request. The client function Next receives the tab container and 1 for
        // Next or 2 for Previous, and its return value decides whether the click posts back.
        btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");
        btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");
        
    }

    /// <summary>
    /// Reads the saved record for client, year, serial number and user with query type "Select" and
    /// uses only the first row. When there is no row, it loads the blank template instead.
    /// </summary>
    private void LoadData()
    {
        Cls_ITServe_GenFunc ObjGlobal = new Cls_ITServe_GenFunc();
        DataSet DsData = (DataSet)ObjGlobal.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST7_New", "@QryType~@ClientId~@AssYear~@SrNo~@UserId", DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo,DbType.String ,UserId);
        if (DsData.Tables[0].Rows.Count > 0)
        {
            // Each FillData call pairs the tilde-separated column names with the text boxes by
            // position, so names and boxes must stay in the same order.
            DataRow rw = DsData.Tables[0].Rows[0];
            //DFV General
            FillData(rw, "AppealNo~AppealDate~AppellantName~RespondentName~ApplicantDesignation~RespondentAddress~OfficerDesignation~Collectorate~CommunicationDate~OrderDate~WhetherAppealed~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~Relief", txtAppealNo, txtAppealDate, txtAppellant, txtRespName, txtAppAdd, txtRespNameNAddress, txtOfficerDesignation, txtCollectorate, txtCommuDate, txtOrderDate, txtWhetherAppealed, txtDisputePeriod, txtTaxAmount, txtRefund, txtInterest, txtPenalty, txtGofAppeal);

            //New DFV
            FillData(rw,"AssesseeCode~PremisesCode~PAN~EMail~PhoneNo~FaxNo",TxtAssCode,TxtPCode,TxtPAN,TxtEmail,TxtPhone,TxtFaxNo);
            // Annual Value of Premises
            FillData(rw, "P3~P10~P13~P14p1~P14p2~P15~P16~P17", TxtP3, TxtP10, TxtP13, TxtP14p1, TxtP14p2, TxtP15, TxtP16, TxtP17);
            //Appeal Preferred Against
            FillData(rw, "Heard~OrderNo", txtHeard, txtOrderNo);

            FCKeditor1.Value = rw["Statement"].ToString().Trim();

            // Runs after FillData, so these three boxes end up with the value set by setDateInBox
            // rather than the raw column text.
            frn.setDateInBox(txtCommuDate, rw["CommunicationDate"].ToString());
            frn.setDateInBox(txtAppealDate, rw["AppealDate"].ToString());
            frn.setDateInBox(txtOrderDate, rw["OrderDate"].ToString());

            // A DBNull column gives an empty string from ToString, which leaves the checkbox in
            // its default state instead of failing in Convert.ToBoolean.
            if (rw["LinkServ"].ToString() != "")
                ChkLink1.Checked = Convert.ToBoolean(rw["LinkServ"]);

            PnlNew.Enabled = !ChkLink1.Checked;


            // When linked, the link data are written over the saved values that FillData just put
            // into the PAN, code, contact and address boxes.
            if (ChkLink1.Checked)
            {
                    //Load Assessee Address
                    Cls_ITServe_Master ObjRP = new Cls_ITServe_Master();
                    ObjRP.GetLinkFromServ(ClintId, Period, this.TxtPAN, this.TxtAssCode, this.TxtPCode, this.TxtEmail, this.TxtPhone, this.TxtFaxNo, txtAppAdd);

            }
        }
        else
        {
            LoadFormST7Template();
        }
    }
    /// <summary>
    /// Writes every field with query type "Update", keyed by client, year, serial number and user.
    /// The value arguments pair with the tilde-separated names strictly by position, each preceded
    /// by its DbType, so adding a field means inserting both at the same place.
    /// </summary>
    private void SaveData()
    {
        Cls_ITServe_GenFunc ObjGlobal = new Cls_ITServe_GenFunc();
        // An empty amount box is sent as 0, but any other non-numeric text makes Convert.ToInt64
        // throw a FormatException and the save fails. CreationDate is set to the current time on
        // every save.
        ObjGlobal.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe", "usp_srv_DataFormST7_New", "@QryType~@ClientId~@AssYear~@SrNo~@UserId~@AppealNo~@AppealDate~@AppellantName~@RespondentName~@ApplicantDesignation~@RespondentAddress~@OfficerDesignation~@Collectorate~@CommunicationDate~@OrderDate~@WhetherAppealed~@DisputePeriod~@TaxAmount~@RefundAmount~@InterestAmount~@PenaltyAmount~@Statement~@CreationDate~@Relief~@AssesseeCode~@PremisesCode~@PAN~EMail~@PhoneNo~@FaxNo~@Heard~@OrderNo~@P3~@P10~@P13~@P14p1~@P14p2~@P15~@P16~@P17~@LinkServ",
                         DbType.String, "Update",                               //QryType
                         DbType.String, ClintId,                                //ClientId
                         DbType.Int32, AssYear,                                 //AssYear
                         DbType.Int32, SrNo,                                    //SrNo
                         DbType.String, UserId,                                 //UserId
                         DbType.String, this.txtAppealNo.Text,                                   //AppealNo
                         DbType.Date, ObjGlobal.getDateValue(txtAppealDate),                     //AppealDate
                         DbType.String, this.txtAppellant.Text,                                  //AppellantName
                         DbType.String, this.txtRespName.Text,                                   //RespondentName
                         DbType.String, this.txtAppAdd.Text,                                   //ApplicantDesignation
                         DbType.String, this.txtRespNameNAddress.Text,                                   //RespondentAddress
                         DbType.String, this.txtOfficerDesignation.Text,                                   //OfficerDesignation
                         DbType.String, this.txtCollectorate.Text,                                   //Collectorate
                         DbType.Date, ObjGlobal.getDateValue(txtCommuDate),                                     //CommunicationDate
                         DbType.Date, ObjGlobal.getDateValue(txtOrderDate),                                       //OrderDate
                         DbType.String, this.txtWhetherAppealed.Text,                                   //WhetherAppealed
                         DbType.String, this.txtDisputePeriod.Text,                                   //DisputePeriod
                         DbType.Int64, this.txtTaxAmount.Text==""?0:Convert.ToInt64(this.txtTaxAmount.Text),                                   //TaxAmount
                         DbType.Int64, this.txtRefund.Text==""?0:Convert.ToInt64(this.txtRefund.Text),                                   //RefundAmount
                         DbType.Int64, this.txtInterest.Text==""?0:Convert.ToInt64(this.txtInterest.Text),                                   //InterestAmount
                         DbType.Int64, this.txtPenalty.Text==""?0:Convert.ToInt64(this.txtPenalty.Text),                                   //PenaltyAmount
                         DbType.String, this.FCKeditor1.Value,                                   //Statement
                         DbType.DateTime, System.DateTime.Now,                                    //CreationDate
                         DbType.String, this.txtGofAppeal.Text,                                   //Relief
                         DbType.String, this.TxtAssCode.Text,                                    //AssesseeCode
                         DbType.String, this.TxtPCode.Text,                                    //PremisesCode
                         DbType.String, this.TxtPAN.Text,                                      //PAN
                         DbType.String, this.TxtEmail.Text,                                    //EMail
                         DbType.String, this.TxtPhone.Text,                                    //PhoneNo
                         DbType.String, this.TxtFaxNo.Text,                                    //FaxNo
                         DbType.String, this.txtHeard.Text,                                    //Heard
                         DbType.String, this.txtOrderNo.Text,
                         DbType.String, this.TxtP3.Text,
                         DbType.String, this.TxtP10.Text,
                         DbType.String, this.TxtP13.Text,
                         DbType.String, this.TxtP14p1.Text,
                         DbType.String, this.TxtP14p2.Text,
                         DbType.String, this.TxtP15.Text,
                         DbType.String, this.TxtP16.Text,
                         DbType.String, this.TxtP17.Text,
                         DbType.Boolean, this.ChkLink1.Checked
                         );

    }

    /// <summary>
    /// Copies trimmed column values into the boxes, the i-th name going to the i-th box; for
    /// example "Heard~OrderNo" puts Dr["Heard"] into txtHeard. There must be at least as many boxes
    /// as names, and a missing column throws.
    /// </summary>
    private void FillData(DataRow Dr,string FieldNames,params  System.Web.UI.WebControls.TextBox[]  Txt)
    {
        string[] liData=FieldNames.Split('~');
        for (int i = 0; i < liData .Length ; i++)
            Txt[i].Text = Dr[liData[i]].ToString().Trim();
    }
   
    /// <summary>
    /// A serial number stored in ViewState by an earlier Preview on this page replaces the session
    /// value, so the save targets that record; the user then goes to Default.aspx.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"]!=null)
            this.SrNo = (int)ViewState["SrNo"];
        SaveData();
        Response.Redirect("Default.aspx");
       

    }

    /// <summary>
    /// Used when LoadData finds no saved row; unlike the new-record path it fills in no appellant,
    /// place or dates.
    /// </summary>
    private void LoadFormST7Template()
    {
        Cls_ITServe_Master ObjData = new Cls_ITServe_Master();
        TemplateData = ObjData.GetFormTemplate(7);
        TemplateData = TemplateData.Replace("Grounds of Appeal", "Grounds of application");
        TemplateData = TemplateData.Replace("Representative, if any", "officer, if any.");
        FCKeditor1.Value = TemplateData;
    }

    /// <summary>
    /// Saves, then refreshes the serial number: GetSrNo must run before the print step because it
    /// fills ds1, whose first cell is read again when building the print data. The new number is
    /// kept in ViewState for later Exit, Preview or checkbox postbacks.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            this.SrNo=(int)ViewState["SrNo"];
        SaveData();
        // Cleared before the new number is fetched, so no stale value remains if GetSrNo throws.
        this.ViewState.Remove("SrNo");
        RTF ObjRtf = new RTF();
        ViewState["SrNo"] = GetSrNo();
        SrNo =Convert.ToInt32(ViewState["SrNo"]);
        ClsPrint_ST7_New ObjST7 = new ClsPrint_ST7_New(ClintId, AssYear, Period,ObjRtf);

        ObjST7.PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString()), UserId).SetDataST7());
        // Must follow PrintRTF, because it closes the same RTF object that the printer wrote into.
        CloseRTF(ref ObjRtf);
    }

    /// <summary>
    /// Runs the "SrNo" query for client, year and user, keeps the whole DataSet in ds1 for
    /// btnPreview, and returns the first cell of the first row. An empty result throws.
    /// </summary>
    private int GetSrNo()
    {
        Cls_ITServe_GenFunc ObjGlobal = new Cls_ITServe_GenFunc();
        ds1 =(DataSet) ObjGlobal.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST7_New", "@QryType~@ClientId~@AssYear~@UserId", DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);

        return Convert.ToInt32(ds1.Tables[0].Rows[0][0]);

    }
    /// <summary>
    /// Closes the document, stores the returned RTF string and the file name "form.rtf" in session,
    /// and registers a script, keyed by the page ClientID, that opens RTF.aspx in a new window.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        byte sDocPath =0;
        byte sFtpPath = 0;
        bool sShowAll = false;
        bool sIsFTP = true;
        string strRTF = ObjRtf.closeRTFWeb(ref sDocPath, ref sFtpPath, ref sShowAll, ref sIsFTP);
        HttpContext.Current.Session["sFilename"] ="form.rtf";
        HttpContext.Current.Session["sRtfVal"] =strRTF;
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }
    /// <summary>
    /// Saves with the new checkbox state, puts the serial number in session and reloads the page.
    /// If that number is positive, Page_Load takes the LoadData path, which applies or drops the
    /// link data and panel state.
    /// </summary>
    protected void ChkLink1_CheckedChanged(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null)
            this.SrNo = (int)ViewState["SrNo"];
        SaveData();
        Session["EditSrNo"] = GetSrNo();
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        Response.Redirect("FormSt-7New.aspx");
    }

    #region Variables Declaration

    /// <summary>
    /// Supplies the date-box setup and setDateInBox calls used in Page_Load and LoadData.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    string TemplateData = "";
    /// <summary>
    /// Shared between GetSrNo, which fills it, and btnPreview, which reads its first cell after the
    /// call.
    /// </summary>
    System.Data.DataSet ds1 = new DataSet();

    /// <summary>
    /// Set from session in each Page_Load; SrNo may also be replaced from ViewState by the button
    /// and checkbox handlers.
    /// </summary>
    string ClintId;
    int AssYear;
    int Period;
    int SrNo;
    string UserId;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.CheckBox ChkLink1;

    protected global::System.Web.UI.WebControls.TextBox TxtAssCode;

    protected global::System.Web.UI.WebControls.TextBox TxtPCode;

    protected global::System.Web.UI.WebControls.TextBox TxtPAN;

    protected global::System.Web.UI.WebControls.TextBox TxtEmail;

    protected global::System.Web.UI.WebControls.TextBox TxtPhone;

    protected global::System.Web.UI.WebControls.TextBox TxtFaxNo;

    protected global::System.Web.UI.WebControls.Panel PnlNew;

    protected global::System.Web.UI.WebControls.TextBox txtOrderDate;

    protected global::System.Web.UI.WebControls.HiddenField HdnId;

    protected global::System.Web.UI.WebControls.HiddenField HdnCodeNo;

    protected global::System.Web.UI.WebControls.HiddenField HdnQuarter;

    protected global::System.Web.UI.WebControls.HiddenField hdnSrNo;

    protected global::System.Web.UI.WebControls.Label LblCode;

    protected global::System.Web.UI.WebControls.Label LblHeading;

    protected global::System.Web.UI.WebControls.Label LblAssYear;

    protected global::AjaxControlToolkit.TabPanel TbPnl1;

    protected global::System.Web.UI.WebControls.Label lblhead1;

    protected global::System.Web.UI.WebControls.TextBox txtAppealNo;

    protected global::System.Web.UI.WebControls.TextBox txtAppealDate;

    protected global::System.Web.UI.WebControls.TextBox txtAppellant;

    protected global::System.Web.UI.WebControls.TextBox txtRespName;

    protected global::System.Web.UI.WebControls.TextBox txtAppAdd;

    protected global::System.Web.UI.WebControls.TextBox TxtP3;

    protected global::System.Web.UI.WebControls.TextBox txtRespNameNAddress;

    protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

    protected global::System.Web.UI.WebControls.TextBox txtCommuDate;

    protected global::System.Web.UI.WebControls.TextBox txtOfficerDesignation;

    protected global::System.Web.UI.WebControls.TextBox txtCollectorate;

    protected global::AjaxControlToolkit.TabPanel TbPnl2;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.TextBox txtWhetherAppealed;

    protected global::System.Web.UI.WebControls.TextBox TxtP10;

    protected global::System.Web.UI.WebControls.TextBox txtDisputePeriod;

    protected global::System.Web.UI.WebControls.TextBox txtTaxAmount;

    protected global::System.Web.UI.WebControls.TextBox txtInterest;

    protected global::System.Web.UI.WebControls.TextBox txtRefund;

    protected global::System.Web.UI.WebControls.TextBox txtPenalty;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.WebControls.TextBox TxtP13;

    protected global::System.Web.UI.WebControls.Label Label5;

    protected global::System.Web.UI.WebControls.TextBox TxtP14p1;

    protected global::System.Web.UI.WebControls.TextBox TxtP14p2;

    protected global::System.Web.UI.WebControls.Label Label8;

    protected global::System.Web.UI.WebControls.TextBox TxtP15;

    protected global::System.Web.UI.WebControls.Label Label9;

    protected global::System.Web.UI.WebControls.TextBox TxtP16;

    protected global::System.Web.UI.WebControls.Label Label10;

    protected global::System.Web.UI.WebControls.TextBox TxtP17;

    protected global::System.Web.UI.WebControls.Label Label11;

    protected global::System.Web.UI.WebControls.TextBox txtHeard;

    protected global::System.Web.UI.WebControls.TextBox txtGofAppeal;

    protected global::AjaxControlToolkit.TabPanel TbPnl3;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;

    protected global::AjaxControlToolkit.TabContainer Tabs;

    protected global::System.Web.UI.WebControls.Button btnNext;

    protected global::System.Web.UI.WebControls.Button btnPrevious;

    protected global::System.Web.UI.WebControls.Panel pnlouter;

    protected global::System.Web.UI.WebControls.Button Button1;

    protected global::System.Web.UI.WebControls.Button btnPreview;

    protected global::System.Web.UI.WebControls.Button btnExit;

    #endregion

    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
