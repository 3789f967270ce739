/*
 * Drives the ST-7 appeal form page. On the first request it either reads a saved record for the
 * session's edit serial number into the text boxes and the rich-text editor, or prefills appellant
 * details and a filled-in template for a new entry. Client, assessment year, period, serial number
 * and user are re-read from session state on every request into fields that all handlers share.
 * Exit and Preview both save the page through an "Update" query first. Preview then fetches a
 * serial number, builds an RTF document from it, keeps the result in session and opens a viewer
 * window.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;
using RTFDoc;
public partial class FormSt_7 : System.Web.UI.Page
{
       /// <summary>
       /// Carries the statement text from reading the template to placing it in the editor; as an
       /// instance field it starts empty on every request.
       /// </summary>
       string TemplateData = "";
       private string ClintId;
       private int AssYear;
       private int Period;
       private int SrNo;
       private string UserId;

       protected void Page_Load(object sender, EventArgs e)
       {
              Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
              objGenFun.SetPageTitles("ST-7", LblCode, LblHeading, LblAssYear);

              // Convert.ToInt32 yields 0 for a missing key, so an absent EditSrNo takes the
              // new-entry path below, whereas ToString on a missing ItPartyCode or UserId throws
              // before any handler runs.
              ClintId = Session["ItPartyCode"].ToString();
              AssYear = Convert.ToInt32(Session["ITAssYear"]);
              Period = Convert.ToInt32(Session["STaxSrNo"]);
              SrNo = Convert.ToInt32(Session["EditSrNo"]);
              UserId = Session["UserId"].ToString();

              // Prefill happens only on the first request, so on postbacks the controls keep what
              // the user typed.
              if (!(IsPostBack))
              {
                     // A positive serial number means an existing record is being edited; zero or
                     // a negative value starts a new one.
                     if (SrNo > 0)
                            LoadData();
                     else
                     {
                            Cls_ITServe_GenFunc objFunc = new Cls_ITServe_GenFunc();
                            // Looks up the client's master record for the period, and only its
                            // first row is used.
                            DataSet dsAppl = (DataSet)objFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.CompuServe, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_FormMaster", "@QryType~@CodeNo~@Period", DbType.String, "Select", DbType.String, ClintId, DbType.Int16, Period);

                            if (dsAppl.Tables[0].Rows.Count > 0)
                            {
                                   txtAppellant.Text = dsAppl.Tables[0].Rows[0]["AssName"].ToString();
                                   // Joins nine address parts with commas in a fixed order, so
                                   // empty parts still leave their commas; for example, an empty
                                   // flat number gives "Building,,Road,...".
                                   txtAppAdd.Text = dsAppl.Tables[0].Rows[0]["comm_buildingname"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_FlatNo"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_Road"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_Village"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_Block"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_PostOffice"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_City"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_State"].ToString() + "," + dsAppl.Tables[0].Rows[0]["Comm_Pin"].ToString();
                                   
                            }
                            // The template is loaded even when no master row is found, and in that
                            // case its markers stay unreplaced.
                            TemplateData = new Cls_ITServe_Master().GetFormTemplate(7);
                            if (dsAppl.Tables[0].Rows.Count > 0)
                            {
                                   // Each Replace swaps every occurrence of the literal marker
                                   // text, so any "Date:" in the template gets the current date
                                   // appended.
                                   TemplateData = TemplateData.Replace("appellant name", dsAppl.Tables[0].Rows[0]["AssName"].ToString());
                                   TemplateData = TemplateData.Replace("Verified today", "Verified today " + System.DateTime.Today.ToLongDateString());
                                   TemplateData = TemplateData.Replace("Place:", "Place: " + dsAppl.Tables[0].Rows[0]["comm_City"].ToString());
                                   TemplateData = TemplateData.Replace("Date:", "Date: " + System.DateTime.Now.ToShortDateString());
                            }
                           
                         
                            FCKeditor1.Value = TemplateData;
                     }
                     // Gives the grounds box default text when neither the saved record nor the
                     // markup filled it.
                     if (txtGofAppeal.Text.Trim() == "")
                     {
                           txtGofAppeal.Text = "Grounds of apeal";
                     }
              }
              // Both buttons call the same client-side Next function with the tab container's
              // client id, passing 1 from Next and 2 from Previous; returning its result lets the
              // script cancel the postback.
              btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");
              btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");

          
       }

       private void LoadData()
       {
              Cls_ITServe_GenFunc objFunc = new Cls_ITServe_GenFunc();
              // Fetches the saved ST-7 row keyed by client, assessment year, serial number and
              // user.
              DataSet ds = (DataSet)objFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST7", "@QryType~@ClientId~@AssYear~@SrNo~@UserId", DbType.String, "Select", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId);

              if (ds.Tables[0].Rows.Count > 0)
              {
                     DataRow dr = ds.Tables[0].Rows[0];
                     // Names and boxes pair up by position, so the nth column fills the nth box
                     // and the two lists must stay in the same order.
                     FillData(dr, "AppealNo~AppealDate~AppellantName~RespondentName~ApplicantDesignation~RespondentAddress~OfficerDesignation~Collectorate~CommunicationDate~OrderDate~WhetherAppealed~DisputePeriod~TaxAmount~RefundAmount~InterestAmount~PenaltyAmount~Relief", txtAppealNo, txtAppealDate, txtAppellant, txtRespName, txtAppAdd, txtRespNameNAddress, txtOfficerDesignation, txtCollectorate, txtCommuDate, txtOrderDate, txtWhetherAppealed, txtDisputePeriod, txtTaxAmount, txtRefund, txtInterest, txtPenalty, txtGofAppeal);
                     FCKeditor1.Value = dr["Statement"].ToString().Trim();
              }
              else
              {
                     // When no saved row exists for this serial number, the editor falls back to
                     // the blank template and the text boxes are left as they were.
                     LoadFormST7Template();
              }
       }

       /// <summary>
       /// Splits the tilde-separated column names and assigns each column to the box at the same
       /// index, showing DateTime values as short dates and other values as trimmed text; it needs
       /// at least as many boxes as names.
       /// </summary>
       private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt) {
		string [] Fields = FieldNames.Split('~');
		for(int i= 0; i < Fields.Length; i++)
			Txt[i].Text = Dr[Fields[i]] is DateTime ? ((DateTime)Dr[Fields[i]]).ToShortDateString() : Dr[Fields[i]].ToString().Trim();
	}

       protected void btnExit_Click(object sender, EventArgs e)
       {
              // A serial number stored by an earlier Preview takes precedence, so Exit saves to
              // that record rather than the session's.
              if (this.ViewState["SrNo"] != null)
              {
                     SrNo = (int)(this.ViewState["SrNo"]);
              }
              SaveData();
              Response.Redirect("Default.aspx");
              
       }
       private void SaveData()
       {
              Cls_ITServe_GenFunc objFunc = new Cls_ITServe_GenFunc();
              // Blank amounts are sent as 0; other amounts are parsed with thousands separators
              // allowed and converted to a whole number, and Convert.ToInt64 rounds halves to
              // even, so "1,234.50" is saved as 1234.
              int save= (int)objFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry, "CompuServe", "usp_srv_DataFormST7", "@QryType~@ClientId~@AssYear~@SrNo~@UserId~@AppealNo~@AppealDate~@AppellantName~@RespondentName~@ApplicantDesignation~@RespondentAddress~@OfficerDesignation~@Collectorate~@CommunicationDate~@OrderDate~@WhetherAppealed~@DisputePeriod~@TaxAmount~@RefundAmount~@InterestAmount~@PenaltyAmount~@Statement~@CreationDate~@Relief", DbType.String, "Update", DbType.String, ClintId, DbType.Int32, AssYear, DbType.Int32, SrNo, DbType.String, UserId, DbType.String, txtAppealNo.Text, DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtAppealDate), DbType.String, txtAppellant.Text, DbType.String, txtRespName.Text, DbType.String, txtAppAdd.Text, DbType.String, txtRespNameNAddress.Text, DbType.String, txtOfficerDesignation.Text, DbType.String, txtCollectorate.Text,DbType.Date,new Cls_ITServe_GenFunc().getDateValue(txtCommuDate), DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtOrderDate), DbType.String, txtWhetherAppealed.Text, DbType.String, txtDisputePeriod.Text, DbType.Int64, (txtTaxAmount.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtTaxAmount.Text, NumberStyles.Number))), DbType.Int64, (txtRefund.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtRefund.Text, NumberStyles.Number))), DbType.Int64, (txtInterest.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtInterest.Text, NumberStyles.Number))), DbType.Int64, (txtPenalty.Text == "" ? 0 : Convert.ToInt64(decimal.Parse(txtPenalty.Text, NumberStyles.Number))), DbType.String, FCKeditor1.Value, DbType.DateTime, System.DateTime.Now, DbType.String, txtGofAppeal.Text);



       }


       private void LoadFormST7Template()
       {
              Cls_ITServe_Master objMaster = new Cls_ITServe_Master();
              TemplateData = objMaster.GetFormTemplate(7);
              FCKeditor1.Value = TemplateData;

       }

       protected void btnPreview_Click(object sender, EventArgs e)
       {
              if (this.ViewState["SrNo"] != null)
              {
                     SrNo = (int)(this.ViewState["SrNo"]);
              }
              // Saving first makes the printed document reflect what is currently on screen.
              SaveData();
              this.ViewState.Remove("SrNo");
              RTF rtfForm_ST1 = new RTF();
              // Replaces the stored serial number with the one returned by the "SrNo" query, which
              // later Exit and Preview clicks then save to.
              this.ViewState["SrNo"] = GetSrNo();
              SrNo = (int)(this.ViewState["SrNo"]);

              ClsPrint_ST7_New objFormST7 = new ClsPrint_ST7_New(ClintId, AssYear, Period, rtfForm_ST1);
              // This relies on GetSrNo having just filled ds1, whose first cell supplies the
              // serial number for the print data.
              objFormST7.PrintRTF(new Cls_ITServe_SetData(ClintId, AssYear, Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString()), UserId).SetDataST7());
              CloseRTF(ref rtfForm_ST1);
              
       }

       private int GetSrNo()
       {
              Cls_ITServe_GenFunc objFun = new Cls_ITServe_GenFunc();
              // Stores the result in the ds1 field as well as returning its first cell, because
              // Preview reads ds1 again after this call.
              ds1 = (DataSet)objFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet, "CompuServe", "usp_srv_DataFormST7", "@QryType~@ClientId~@AssYear~@UserId", DbType.String, "SrNo", DbType.String, ClintId, DbType.Int32, AssYear, DbType.String, UserId);
              return (Convert.ToInt32(ds1.Tables[0].Rows[0][0]));

       }
       private void CloseRTF(ref RTF ObjRtf)
       {
              byte firstOption = 0;
              byte secondOption = 0;
              bool firstFlag = false;
              bool secondFlag = true;
              // The document comes back as a string, which is kept in session under sRtfVal with
              // the file name form.rtf before a registered script opens RTF.aspx in a new window.
              string returnString = ObjRtf.closeRTFWeb(ref firstOption, ref secondOption, ref firstFlag, ref secondFlag);
              System.Web.HttpContext.Current.Session["sFilename"] = "form.rtf";
              System.Web.HttpContext.Current.Session["sRtfVal"] = returnString;
              System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
              
       }

       /// <summary>
       /// Shared between GetSrNo, which fills it, and Preview, which reads it afterwards.
       /// </summary>
       DataSet ds1 = new DataSet();
}
