/*
 * Code-behind for a registration form page that loads one saved record for the current party and
 * assessment year, lets the user edit it, and writes it back through the stored procedure
 * usp_upvat_AppRegistration_7A. Every request first reads the party code, assessment year, period,
 * record number and user from session. On the first display of the page it fills the textboxes
 * from the saved row, then binds four address dropdowns, then overwrites some contact fields from
 * the client master. Each button handler saves first and then moves on: to the menu, the bank
 * detail page, the address master or an RTF preview. The record number is passed between requests
 * through Session["EditSrNo"] and Session["AnexSrNo"]; SaveData sets both to the number the
 * procedure returns.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using System.Data.SqlClient;
using CalriMex;
using CalriMex.CommFunctions;

using System.Collections.Generic;
using CalriMex.Function;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;


public partial class ITForms_UPVAT_UPVAT_Form7A : System.Web.UI.Page
{
     #region variable
     string CodeNo = "";
     int AssYear;
     int Period;
     /// <summary>
     /// Record number from Session["EditSrNo"]; a missing key converts to 0, and any value of 0 or
     /// less skips LoadData on first display. Some button handlers replace it from
     /// Session["AnexSrNo"] before saving.
     /// </summary>
     int SrNo;
     string UserId;
     /// <summary>
     /// Scratch string filled by CheckBoxSave; Page_Load declares a local str of its own, which
     /// hides this field there.
     /// </summary>
     string str;
     /// <summary>
     /// Holds each extra result set in btnPreview_Click until it is merged into the main DataSet.
     /// </summary>
     DataSet ds1 = new DataSet();
     /// <summary>
     /// Helper that sets up the date and digit textboxes and reads the date boxes back in SaveData.
     /// </summary>
     CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
     #endregion

     /// <summary>
     /// Field values do not survive between requests, so the session values are read again on every
     /// load, including postbacks. Session["ItPartyCode"] and Session["ITUserId"] must be set,
     /// because ToString on a missing key throws NullReferenceException.
     /// </summary>
     protected void Page_Load(object sender, EventArgs e)
     {
         // Index of the tab to open, taken from the Tab query value; with no query value it is tab
         // 0. A non-numeric value makes Convert.ToInt32 throw on first display.
         string str = "0";

         #region
         if (Request.QueryString["Tab"] != null)
             str = Request.QueryString["Tab"].ToString();
         #endregion

         #region
         Cls_ITServe_GenFunc funcObj = new Cls_ITServe_GenFunc();
         funcObj.SetPageTitles("Form-VII-A", LblCode, LblHeading, LblAssYear);
         #endregion

         CodeNo = Session["ItPartyCode"].ToString();
         AssYear = Convert.ToInt32(Session["ITAssYear"]);
         Period = Convert.ToInt32(Session["Period"]);
         SrNo = Convert.ToInt32(Session["EditSrNo"]);
         UserId = Session["ITUserId"].ToString();

         // Runs on postbacks as well, so the date and digit setup is applied on every request.
         SetJavaScript();

         #region
         if (!IsPostBack)
         {
             // Order matters. LoadData fills the boxes from the saved row first. MasterData then
             // writes name, father's name, phone, mobile, mail and fax from the client master, so
             // those saved values are replaced wherever its readers return a row.
             if (SrNo > 0)
             {
                 LoadData();
             }

             // Keeps the record number from first display as a string, so that later button
             // handlers can restore SrNo from it.
             Session["AnexSrNo"] = Convert.ToString(SrNo);

             FillAddressDetail();
             MasterData();

             // Opens the tab requested by the query value, only on first display;
             // chkApplicable_CheckedChanged later forces tab 1.
             Tabs.ActiveTabIndex = Convert.ToInt32(str);
         }
         // The onchange attributes are added again on every request. Each dropdown passes its own
         // label's client ID to the GetClientAddress script, so each dropdown is paired with one
         // label.
         ddlAddress.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label1.ClientID + "',null,null)");
         ddlAddress1.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label2.ClientID + "',null,null)");
         ddlAddress2.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label3.ClientID + "',null,null)");
         ddlAddress3.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label4.ClientID + "',null,null)");
         #endregion
     }
     /// <summary>
     /// The four date boxes set up here are the same ones SaveData reads through getDateInBox, and
     /// txt_regfee_amt is the box SaveData converts to decimal.
     /// </summary>
     private void SetJavaScript()
     {
         frn.SetDateText(txt_dat_cum_bus);
         frn.SetDateText(txt_regfee_dat);
         frn.SetDateText(txtdtFrom);
         frn.SetDateText(txtdtTo);

         frn.SetDigitText(txt_regfee_amt);
     }
     /// <summary>
     /// Reads client master data. It stores the party status in session, fills name and father's
     /// name, and reads the address records of types 7, 4, 2 and 1 in that order. The state and Str
     /// locals are shared across those blocks, so a later block can reuse a state name found by an
     /// earlier one.
     /// </summary>
     private void MasterData()
     {
         CalriMex.Pridedor cOffice = new CalriMex.Pridedor();
         string state = "";
         string Str = "";
         int Check = 0;

         #region PartyMaster
         // Only the first row is used, and the reader is closed before the next query opens
         // another one.
         IDataReader reader = cOffice.GetClientDetail("Name", CodeNo, 0, true);
         if (reader.Read())
         {
             Session["Status"] = reader["statu"].ToString();
         }
         reader.Close();
         #endregion

         #region For Client Detail
         // Name and father's name come from the first row of the type 7 address table. If there is
         // no row, the values loaded by LoadData stay.
         DataTable dt = new CalriMex.Function.Function().GetClientAddres(CodeNo, 7);
         if (dt.Rows.Count > 0)
         {
             txt_name.Text = dt.Rows[0]["namert"].ToString();
             txt_Fname.Text = dt.Rows[0]["fnamert"].ToString();
         }
         #endregion

         #region For Regi Office Address
         IDataReader drbyCodenoAddid = cOffice.GetClientDetailAddress("Address", CodeNo, 0, 7, false);
         if (drbyCodenoAddid.Read())
         {
             // The state name is looked up only when statecode is not blank, -1, 0 or 100.
             // Otherwise state keeps whatever value an earlier block gave it.
             if(drbyCodenoAddid["statecode"].ToString()!="" && drbyCodenoAddid["statecode"].ToString()!="-1" && drbyCodenoAddid["statecode"].ToString()!="0"  && drbyCodenoAddid["statecode"].ToString()!="100")
               state = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(drbyCodenoAddid["statecode"].ToString()));

             // A true Is_SameReadd sets Check to 1, which skips the type 4 lookup below. The
             // column has to hold a value that Convert.ToBoolean accepts.
             if (Convert.ToBoolean(drbyCodenoAddid["Is_SameReadd"]))
                 Check = 1;

             // Each non-blank part is added with a trailing comma in the order flat, building,
             // house, area, street, taluka, city, state, pin. For example, flat "12", city "A" and
             // pin "5" give "12,A,5," before the last comma is cut.
             if (drbyCodenoAddid["flatno"].ToString() != "")
                 Str = drbyCodenoAddid["flatno"].ToString() + ",";
             else
                 Str = "";
             if (drbyCodenoAddid["bunm"].ToString() != "")
                 Str = Str + drbyCodenoAddid["bunm"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid["hno"].ToString() != "")
                 Str = Str + drbyCodenoAddid["hno"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid["area"].ToString() != "")
                 Str = Str + drbyCodenoAddid["area"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid["street"].ToString() != "")
                 Str = Str + drbyCodenoAddid["street"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid["taluka"].ToString() != "")
                 Str = Str + drbyCodenoAddid["taluka"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid["city"].ToString() != "")
                 Str = Str + drbyCodenoAddid["city"].ToString() + ",";
             else
                 Str = Str + "";

             if (state != "")
                 Str = Str + state + ",";
             else
                 Str = Str + "";

             if (drbyCodenoAddid["pin"].ToString() != "")
                 Str = Str + drbyCodenoAddid["pin"].ToString() + ",";
             else
                 Str = Str + "";
             // Cuts the final comma; an address with every part blank stays "".
             if (Str != "")
                 Str = Str.Substring(0, Convert.ToInt16((Str.Length - 1)));
         }
         drbyCodenoAddid.Close();
         IDataReader drbyCodenoAddid1;
         // Runs only when the type 7 row did not set Is_SameReadd, or when no type 7 row was read.
         if (Check == 0)
         {
             drbyCodenoAddid1 = cOffice.GetClientDetailAddress("Address", CodeNo, 0, 4, false);
             if (drbyCodenoAddid1.Read())
             {
                 if (drbyCodenoAddid1["statecode"].ToString() != "" && drbyCodenoAddid1["statecode"].ToString() != "-1" && drbyCodenoAddid1["statecode"].ToString() != "0" && drbyCodenoAddid1["statecode"].ToString() != "100")
                     state = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(drbyCodenoAddid1["statecode"].ToString()));

                 if (drbyCodenoAddid1["flatno"].ToString() != "")
                     Str = drbyCodenoAddid1["flatno"].ToString() + ",";
                 else
                     Str = "";
                 if (drbyCodenoAddid1["bunm"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["bunm"].ToString() + ",";
                 else
                     Str = Str + "";
                 if (drbyCodenoAddid1["hno"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["hno"].ToString() + ",";
                 else
                     Str = Str + "";
                 if (drbyCodenoAddid1["area"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["area"].ToString() + ",";
                 else
                     Str = Str + "";
                 if (drbyCodenoAddid1["street"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["street"].ToString() + ",";
                 else
                     Str = Str + "";
                 if (drbyCodenoAddid1["taluka"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["taluka"].ToString() + ",";
                 else
                     Str = Str + "";
                 if (drbyCodenoAddid1["city"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["city"].ToString() + ",";
                 else
                     Str = Str + "";

                 if (state != "")
                     Str = Str + state + ",";
                 else
                     Str = Str + "";

                 if (drbyCodenoAddid1["pin"].ToString() != "")
                     Str = Str + drbyCodenoAddid1["pin"].ToString() + ",";
                 else
                     Str = Str + "";
                 if (Str != "")
                     Str = Str.Substring(0, Convert.ToInt32((Str.Length - 1)));
             }
             drbyCodenoAddid1.Close();
         }
         #endregion

         #region For Regi Paper Address
         // Type 2 address. Besides the joined string, this block is the one that overwrites the
         // phone, mobile, mail and fax boxes.
         IDataReader drbyCodenoAddid2 = cOffice.GetClientDetailAddress("Address", CodeNo, 0, 2, false);
         if (drbyCodenoAddid2.Read())
         {
             if (drbyCodenoAddid2["statecode"].ToString() != "" && drbyCodenoAddid2["statecode"].ToString() != "-1" && drbyCodenoAddid2["statecode"].ToString() != "0" && drbyCodenoAddid2["statecode"].ToString() != "100") 
                 state = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(drbyCodenoAddid2["statecode"].ToString()));

             if (drbyCodenoAddid2["flatno"].ToString() != "")
                 Str = drbyCodenoAddid2["flatno"].ToString() + ",";
             else
                 Str = "";
             if (drbyCodenoAddid2["bunm"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["bunm"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid2["hno"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["hno"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid2["area"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["area"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid2["street"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["street"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid2["taluka"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["taluka"].ToString() + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid2["city"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["city"].ToString() + ",";
             else
                 Str = Str + "";
             if (state != "")
                 Str = Str + state + ",";
             else
                 Str = Str + "";
             if (drbyCodenoAddid2["pin"].ToString() != "")
                 Str = Str + drbyCodenoAddid2["pin"].ToString() + ",";
             else
                 Str = Str + "";
             if (Str != "")
                 Str = Str.Substring(0, Convert.ToInt32((Str.Length - 1)));

             // The phone is shown as STD and number joined by a hyphen, for example "0522" and
             // "123456" give "0522-123456"; two blank columns still give "-".
             txt_phon_no.Text = drbyCodenoAddid2["STD"].ToString() + "-" + drbyCodenoAddid2["phone1"].ToString();
             txt_mob_no.Text= drbyCodenoAddid2["mobile"].ToString() ?? "";
             txt_mail_id.Text = drbyCodenoAddid2["mailid1"].ToString() ?? "";
             txt_fax_no.Text = drbyCodenoAddid2["fax"].ToString() ?? "";
         }
         drbyCodenoAddid2.Close();
         #endregion

         #region IAC Address
         // Type 1 address, joined the same way as the blocks above.
         IDataReader drPrincipal = cOffice.GetClientDetailAddress("Address", CodeNo, 0, 1, false);
         if (drPrincipal.Read())
         {
             if (drPrincipal["statecode"].ToString() != "" && drPrincipal["statecode"].ToString() != "-1" && drPrincipal["statecode"].ToString() != "0" && drPrincipal["statecode"].ToString() != "100")
                 state = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(drPrincipal["statecode"].ToString()));
             if (drPrincipal["flatno"].ToString() != "")
                 Str = drPrincipal["flatno"].ToString() + ",";
             else
                 Str = "";
             if (drPrincipal["bunm"].ToString() != "")
                 Str = Str + drPrincipal["bunm"].ToString() + ",";
             else
                 Str = Str + "";
             if (drPrincipal["hno"].ToString() != "")
                 Str = Str + drPrincipal["hno"].ToString() + ",";
             else
                 Str = Str + "";
             if (drPrincipal["area"].ToString() != "")
                 Str = Str + drPrincipal["area"].ToString() + ",";
             else
                 Str = Str + "";
             if (drPrincipal["street"].ToString() != "")
                 Str = Str + drPrincipal["street"].ToString() + ",";
             else
                 Str = Str + "";
             if (drPrincipal["taluka"].ToString() != "")
                 Str = Str + drPrincipal["taluka"].ToString() + ",";
             else
                 Str = Str + "";
             if (drPrincipal["city"].ToString() != "")
                 Str = Str + drPrincipal["city"].ToString() + ",";
             else
                 Str = Str + "";
             if (state != "")
                 Str = Str + state + ",";
             else
                 Str = Str + "";
             if (drPrincipal["pin"].ToString() != "")
                 Str = Str + drPrincipal["pin"].ToString() + ",";
             else
                 Str = Str + "";
             if (Str != "")
                 Str = Str.Substring(0, Convert.ToInt32((Str.Length - 1)));
         }
         drPrincipal.Close();
         #endregion
     }
     /// <summary>
     /// Runs the procedure with QryType "SELECT" for this party, year and record number, and uses
     /// only the first row of the first table. If there is no row, every box keeps its markup
     /// default.
     /// </summary>
     private void LoadData()
     {
         DataSet ds = default(DataSet);
         Cls_ITServe_GenFunc objFn = new Cls_ITServe_GenFunc();
         ds = (DataSet)objFn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", System.Data.DbType.String, "SELECT", System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, AssYear, System.Data.DbType.Int32, SrNo);

         if (ds.Tables[0].Rows.Count > 0)
         {
             // Each date is written only when the column is not blank after Trim, which also
             // covers DBNull. It is formatted as day, abbreviated month name and four-digit year,
             // the same pattern SaveData sends back.
             if (ds.Tables[0].Rows[0]["dCommDate"].ToString().Trim() != "")
                 txt_dat_cum_bus.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dCommDate"]).ToString("dd-MMM-yyyy");
             if (ds.Tables[0].Rows[0]["dRegFeeDate"].ToString().Trim() != "")
                 txt_regfee_dat.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dRegFeeDate"]).ToString("dd-MMM-yyyy");
             if (ds.Tables[0].Rows[0]["Period_From"].ToString().Trim() != "")
                 txtdtFrom.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Period_From"]).ToString("dd-MMM-yyyy");
             if (ds.Tables[0].Rows[0]["Period_To"].ToString().Trim() != "")
                 txtdtTo.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Period_To"]).ToString("dd-MMM-yyyy");
                 
             DataRow dr = ds.Tables[0].Rows[0];

             // Column names and textboxes are paired by position: 34 names and 34 boxes. A new
             // field must be added to both lists in the same slot.
             FillData(dr, "RegiTo~ReceiptNo~cName~cFname~nPhone~nMobile~cEmail~nFax~Regi_No~Appli_RegiNo~nCommCode1~nCommCode2~nCommCode3~nCommCode4~nCommCode5~nCommCode6~nCommCode7~nCommCode8~nCommCode9~nCommCode10~cDescAcc1~cDescAcc2~cDescAcc3~cDescAcc4~cDescAcc5~cDescAcc6~cDescAcc7~cDescAcc8~cDescAcc9~cDescAcc10~nRegFeeAmt~nRegFeeChallan~cRegFeeBank~Place",
                          txtTo, txtRcNo, txt_name, txt_Fname, txt_phon_no, txt_mob_no, txt_mail_id, txt_fax_no, txtRegNo, txtApplicable,
                          txt_cod_gods_1, txt_cod_gods_2, txt_cod_gods_3, txt_cod_gods_4, txt_cod_gods_5, txt_cod_gods_6, txt_cod_gods_7, txt_cod_gods_8, txt_cod_gods_9, txt_cod_gods_10,
                          txt_acc_mnt_1, txt_acc_mnt_2, txt_acc_mnt_3, txt_acc_mnt_4, txt_acc_mnt_5, txt_acc_mnt_6, txt_acc_mnt_7, txt_acc_mnt_8, txt_acc_mnt_9, txt_acc_mnt_10,
                          txt_regfee_amt, txt_regfee_chalnNo, txt_regfee_bbNam, txtDecPlace);

             // Each stored value must match one of the list's item values for the selection to
             // apply.
             rdoLstConBuss.SelectedValue = dr["cConstBuss"].ToString();
             ddl_StatusCode1.SelectedValue = dr["cStsCode"].ToString();
             ddlStatus.SelectedValue = dr["Status"].ToString();
         }
     }
     /// <summary>
     /// Splits FieldNames on '~' and copies column i, trimmed, into Txt[i]. Txt needs at least as
     /// many boxes as there are names, and each name must be a column of Dr. A DBNull column gives
     /// "".
     /// </summary>
     private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
     {
         string[] Fields = FieldNames.Split('~');

         for (int i = 0; i <= Fields.Length - 1; i++)
         {
             Txt[i].Text = Dr[Fields[i]].ToString().Trim(); ;
         }
     }
     /// <summary>
     /// Sends the whole form with QryType "Update". Blank dates become null. Blank numeric boxes
     /// become 0, while non-numeric text in them throws FormatException before the call. The SrNo
     /// column of the first returned row then becomes the record number in both session keys.
     /// </summary>
     private void SaveData()
     {
         string dateComm = "";
         string dateRegi = "";
         string Period_From = "";
         string Period_To = "";
         object dt = null;

         // getDateInBox returns an object whose text is reparsed and reformatted. An empty result
         // sends null, so the column is cleared rather than set to a default date.
         dt = frn.getDateInBox(txt_dat_cum_bus);
         dateComm = dt.ToString();
         if (dateComm.Length == 0)
             dateComm = null;
         else
             dateComm = Convert.ToDateTime(dateComm).ToString("dd-MMM-yyyy");

         dt = null;
         dt = frn.getDateInBox(txt_regfee_dat);
         dateRegi = dt.ToString();
         if (dateRegi.Length == 0)
             dateRegi = null;
         else
             dateRegi = Convert.ToDateTime(dateRegi).ToString("dd-MMM-yyyy");

         dt = null;
         dt = frn.getDateInBox(txtdtFrom);
         Period_From = dt.ToString();
         if (Period_From.Length == 0)
             Period_From = null;
         else
             Period_From = Convert.ToDateTime(Period_From).ToString("dd-MMM-yyyy");

         dt = null;
         dt = frn.getDateInBox(txtdtTo);
         Period_To = dt.ToString();
         if (Period_To.Length == 0)
             Period_To = null;
         else
             Period_To = Convert.ToDateTime(Period_To).ToString("dd-MMM-yyyy");

         Cls_ITServe_GenFunc objFn = new Cls_ITServe_GenFunc();
      
    
         // Each name in the '~' list matches, by position, one DbType and value pair after it, so
         // a parameter must be added as a name and a pair in the same slot. The address parameters
         // send the selected "type~id" values. @Status sends the selected item's display text,
         // while LoadData selects ddlStatus by value.
         DataSet ds = (DataSet)objFn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@RegiTo~@ReceiptNo~@cName~@cFname~@cAddress1~@cAddress2~@cStsCode~@cPpAddress~@nPhone~@nMobile~@cEmail~@nFax~@cAddOff~@Regi_No~@cConstBuss~@dCommDate~@Appli_RegiNo~@Period_From~@Period_To~@nCommCode1~@nCommCode2~@nCommCode3~@nCommCode4~@nCommCode5~@nCommCode6~@nCommCode7~@nCommCode8~@nCommCode9~@nCommCode10~@cDescAcc1~@cDescAcc2~@cDescAcc3~@cDescAcc4~@cDescAcc5~@cDescAcc6~@cDescAcc7~@cDescAcc8~@cDescAcc9~@cDescAcc10~@nRegFeeAmt~@nRegFeeChallan~@dRegFeeDate~@cRegFeeBank~@Place~@Status", System.Data.DbType.Int32, SrNo, System.Data.DbType.String, CodeNo, System.Data.DbType.String, "Update", System.Data.DbType.String, UserId, System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, AssYear, System.Data.DbType.String, txtTo.Text, System.Data.DbType.Int64, Convert.ToInt64(txtRcNo.Text == "" ? "0" : txtRcNo.Text), System.Data.DbType.String, txt_name.Text, System.Data.DbType.String, txt_Fname.Text, System.Data.DbType.String, ddlAddress.SelectedValue.ToString(), System.Data.DbType.String, ddlAddress1.SelectedValue.ToString(), System.Data.DbType.String, ddl_StatusCode1.SelectedValue.ToString(), System.Data.DbType.String, ddlAddress2.SelectedValue.ToString(), System.Data.DbType.String, txt_phon_no.Text, System.Data.DbType.Int64, Convert.ToInt64(txt_mob_no.Text == "" ? "0" : txt_mob_no.Text), System.Data.DbType.String, txt_mail_id.Text, System.Data.DbType.String, txt_fax_no.Text, System.Data.DbType.String, ddlAddress3.SelectedValue.ToString(), System.Data.DbType.Int64, Convert.ToInt64(txtRegNo.Text == "" ? "0" : txtRegNo.Text), System.Data.DbType.String, (rdoLstConBuss.SelectedValue.ToString() == "" ? "" : rdoLstConBuss.SelectedValue.ToString()), System.Data.DbType.Date, dateComm, System.Data.DbType.String, txtApplicable.Text, System.Data.DbType.Date, Period_From, System.Data.DbType.Date, Period_To, System.Data.DbType.String, txt_cod_gods_1.Text, System.Data.DbType.String, txt_cod_gods_2.Text, System.Data.DbType.String, txt_cod_gods_3.Text, System.Data.DbType.String, txt_cod_gods_4.Text, System.Data.DbType.String, txt_cod_gods_5.Text, System.Data.DbType.String, txt_cod_gods_6.Text, System.Data.DbType.String, txt_cod_gods_7.Text, System.Data.DbType.String, txt_cod_gods_8.Text, System.Data.DbType.String, txt_cod_gods_9.Text, System.Data.DbType.String, txt_cod_gods_10.Text, System.Data.DbType.String, txt_acc_mnt_1.Text, System.Data.DbType.String, txt_acc_mnt_2.Text, System.Data.DbType.String, txt_acc_mnt_3.Text, System.Data.DbType.String, txt_acc_mnt_4.Text, System.Data.DbType.String, txt_acc_mnt_5.Text, System.Data.DbType.String, txt_acc_mnt_6.Text, System.Data.DbType.String, txt_acc_mnt_7.Text, System.Data.DbType.String, txt_acc_mnt_8.Text, System.Data.DbType.String, txt_acc_mnt_9.Text, System.Data.DbType.String, txt_acc_mnt_10.Text, System.Data.DbType.Decimal, Convert.ToDecimal(txt_regfee_amt.Text == "" ? "0" : txt_regfee_amt.Text), System.Data.DbType.Int64, Convert.ToInt64(txt_regfee_chalnNo.Text == "" ? "0" : txt_regfee_chalnNo.Text), System.Data.DbType.Date, dateRegi, System.Data.DbType.String, txt_regfee_bbNam.Text, System.Data.DbType.String, txtDecPlace.Text, System.Data.DbType.String, ddlStatus.SelectedItem.ToString());

         // The procedure must return a row with SrNo. Storing it in both keys makes later saves
         // and the preview use the record number that was just written.
         Session["EditSrNo"] = ds.Tables[0].Rows[0]["SrNo"].ToString();
         Session["AnexSrNo"] = Session["EditSrNo"];
     }

     #region -->Fill Address Detail
     /// <summary>
     /// Binds the client's address list to four dropdowns. For each dropdown, the saved record's
     /// column (cAddress1, cAddress2, cPpAddress, cAddOff) is used when it is non-empty; otherwise
     /// the first address in the list is used. The chosen address text is shown in that dropdown's
     /// label. The SELECT procedure runs once per dropdown, with the same arguments each time.
     /// </summary>
     private void FillAddressDetail()
     {
         DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(CodeNo);

         #region Override Value Scenario
         // Builds a combined value "AddressTyp~Id", for example type 2 and Id 15 give "2~15". This
         // is the format saved in the address parameters and split again below.
         dt.Columns.Add("AddressId_Type");
         for (int i = 0; i < dt.Rows.Count; i++)
         {
             dt.Rows[i]["AddressId_Type"] = dt.Rows[i]["AddressTyp"].ToString().Trim() + "~" + dt.Rows[i]["Id"].ToString().Trim();
         }
         #endregion

         DataSet ds;

         ddlAddress.DataTextField = "Address Of";
         ddlAddress.DataValueField = "AddressId_Type";
         ddlAddress.DataSource = dt;
         ddlAddress.DataBind();
         // After DataBind a dropdown has a selected index only when the table has rows, so an
         // empty address list leaves all four labels unset.
         if (ddlAddress.SelectedIndex != -1)
         {
             string str = "";
             Cls_ITServe_GenFunc objFn = new Cls_ITServe_GenFunc();
             ds = (DataSet)objFn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", System.Data.DbType.String, "SELECT", System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, AssYear, System.Data.DbType.Int32, SrNo);

             if ((ds.Tables[0].Rows.Count > 0) && (ds.Tables[0].Rows[0]["cAddress1"].ToString() != ""))
                 str = ds.Tables[0].Rows[0]["cAddress1"].ToString();
             else
                 str = dt.Rows[0]["AddressId_Type"].ToString();

             // Part 0 is the address type and part 1 the row id; they go to GetAddressDetailByCode
             // in that order. A stored value without '~', or with a non-numeric part, throws here.
             string[] tstr = str.Split('~');
             string stradd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(tstr[0]), Convert.ToInt32(tstr[1])).Trim();
             string[] str1 = stradd.Split('~');
             // Only the text before the first '~' is shown; the ward and area codes are dropped.
             Label1.Text = str1[0].Trim();
             // The stored value must be one of the bound "type~id" values for the selection to
             // apply.
             ddlAddress.SelectedValue = str;
         }
         ddlAddress1.DataTextField = "Address Of";
         ddlAddress1.DataValueField = "AddressId_Type";
         ddlAddress1.DataSource = dt;
         ddlAddress1.DataBind();
         if (ddlAddress1.SelectedIndex != -1)
         {
             string str = "";
             Cls_ITServe_GenFunc objFn = new Cls_ITServe_GenFunc();
             ds = (DataSet)objFn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", System.Data.DbType.String, "SELECT", System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, AssYear, System.Data.DbType.Int32, SrNo);

             if ((ds.Tables[0].Rows.Count > 0) && (ds.Tables[0].Rows[0]["cAddress2"].ToString() != ""))
                 str = ds.Tables[0].Rows[0]["cAddress2"].ToString();
             else
                 str = dt.Rows[0]["AddressId_Type"].ToString();

             string[] tstr = str.Split('~');
             string stradd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(tstr[0]), Convert.ToInt32(tstr[1])).Trim();
             string[] str1 = stradd.Split('~');
             Label2.Text = str1[0].Trim();
             ddlAddress1.SelectedValue = str;
         }
         ddlAddress2.DataTextField = "Address Of";
         ddlAddress2.DataValueField = "AddressId_Type";
         ddlAddress2.DataSource = dt;
         ddlAddress2.DataBind();
         if (ddlAddress2.SelectedIndex != -1)
         {
             string str = "";
             Cls_ITServe_GenFunc objFn = new Cls_ITServe_GenFunc();
             ds = (DataSet)objFn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", System.Data.DbType.String, "SELECT", System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, AssYear, System.Data.DbType.Int32, SrNo);

             if ((ds.Tables[0].Rows.Count > 0) && (ds.Tables[0].Rows[0]["cPpAddress"].ToString() != ""))
                 str = ds.Tables[0].Rows[0]["cPpAddress"].ToString();
             else
                 str = dt.Rows[0]["AddressId_Type"].ToString();

             string[] tstr = str.Split('~');
             string stradd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(tstr[0]), Convert.ToInt32(tstr[1])).Trim();
             string[] str1 = stradd.Split('~');
             Label3.Text = str1[0].Trim();
             ddlAddress2.SelectedValue = str;
         }
         ddlAddress3.DataTextField = "Address Of";
         ddlAddress3.DataValueField = "AddressId_Type";
         ddlAddress3.DataSource = dt;
         ddlAddress3.DataBind();
         if (ddlAddress3.SelectedIndex != -1)
         {
             string str = "";
             Cls_ITServe_GenFunc objFn = new Cls_ITServe_GenFunc();
             ds = (DataSet)objFn.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", System.Data.DbType.String, "SELECT", System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, AssYear, System.Data.DbType.Int32, SrNo);

             if ((ds.Tables[0].Rows.Count > 0) && (ds.Tables[0].Rows[0]["cAddOff"].ToString() != ""))
                 str = ds.Tables[0].Rows[0]["cAddOff"].ToString();
             else
                 str = dt.Rows[0]["AddressId_Type"].ToString();

             string[] tstr = str.Split('~');
             string stradd = GetAddressDetailByCode(CodeNo, Convert.ToInt32(tstr[0]), Convert.ToInt32(tstr[1])).Trim();
             string[] str1 = stradd.Split('~');
             Label4.Text = str1[0].Trim();
             ddlAddress3.SelectedValue = str;
         }
     }
     /// <summary>
     /// Reads one address by type and id and joins its non-blank trimmed parts with ", " in the
     /// order flat, house, building, street, area, post office, taluka, city, district, pin, state.
     /// It then appends "~ward~area" from the ward lookup. For example, flat "12", city "A", pin
     /// "5" and no ward row give "12, A, 5~~".
     /// </summary>
     public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
     {
         bool IsAdd = true;
         IDataReader drbyCodeno = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, AddId, AddrCode, IsAdd);

         string strAdd = "";
         DataRow drWard = null;
         // Only the first row is used. With no row the result is "~~", and the callers then set an
         // empty label.
         if (drbyCodeno.Read())
         {
             if (drbyCodeno["flatno"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["flatno"].ToString().Trim() + ", ";
             if (drbyCodeno["hno"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["hno"].ToString().Trim() + ", ";
             if (drbyCodeno["bunm"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["bunm"].ToString().Trim() + ", ";
             if (drbyCodeno["street"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["street"].ToString().Trim() + ", ";
             if (drbyCodeno["area"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["area"].ToString().Trim() + ", ";
             if (drbyCodeno["postoffice"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["postoffice"].ToString().Trim() + ", ";
             if (drbyCodeno["taluka"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["taluka"].ToString().Trim() + ", ";
             if (drbyCodeno["city"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["city"].ToString().Trim() + ", ";
             if (drbyCodeno["district"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["district"].ToString().Trim() + ", ";
             if (drbyCodeno["pin"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["pin"].ToString().Trim() + ", ";
             // The state is the last part and gets no trailing separator, so the cut below applies
             // only when the state is blank.
             if (drbyCodeno["state"].ToString().Trim() != "")
                 strAdd = strAdd + drbyCodeno["state"].ToString().Trim();

             // The ward row is looked up from street, area, city, district, state and pin of the
             // same address.
             drWard = new Function().GetWardRow(drbyCodeno["street"].ToString().Trim(), drbyCodeno["area"].ToString().Trim(), drbyCodeno["city"].ToString().Trim(), drbyCodeno["district"].ToString().Trim(), drbyCodeno["state"].ToString().Trim(), drbyCodeno["pin"].ToString().Trim());
         }

         drbyCodeno.Close();
         // The character two from the end is the comma of a trailing ", ", which is removed. For
         // example "12, A, " becomes "12, A".
         if (strAdd.Trim() != "" && strAdd.Substring(strAdd.Length - 2, 1).Trim() == ",")
             strAdd = strAdd.Substring(0, strAdd.Length - 2);

         string WardNo, AreaCode;
         WardNo = AreaCode = "";
         // Ward and area codes are taken from columns at positions 10 and 11 of the ward row;
         // without a row both stay "".
         if (drWard != null)
         {
             WardNo = drWard[10] != null ? drWard[10].ToString() : "";
             AreaCode = drWard[11] != null ? drWard[11].ToString() : "";
         }

         strAdd = strAdd + "~" + WardNo + "~" + AreaCode;
         return strAdd;
     }
     #endregion

     #region -->For CheckBox Save
     /// <summary>
     /// Joins the values of the checked items, each followed by '#', for example checked "A" and
     /// "C" give "A#C#". With nothing checked it returns "". The result is also left in the str
     /// field.
     /// </summary>
     protected string CheckBoxSave(CheckBoxList chkLst)
     {
         str = "";
         int Count = chkLst.Items.Count;
         for (int i = 0; i < Count; i++)
         {
             if (chkLst.Items[i].Selected)
             {
                 str = str + chkLst.Items[i].Value + "#";
             }
         }
         return str;
     }
     #endregion

     #region -->Button Functions
     /// <summary>
     /// Restores SrNo from the number kept at first load or by the last save, saves, and then
     /// clears that key before returning to the VAT menu.
     /// </summary>
     protected void btnExit_Click(object sender, EventArgs e)
     {
         if (Session["AnexSrNo"] != null)
             SrNo = Convert.ToInt32(Session["AnexSrNo"]);

         // SrNo was restored from AnexSrNo above, so this save writes to the record known at first
         // display or at the last save.
         SaveData();

         Session.Remove("AnexSrNo");
         Response.Redirect("../Default.aspx?softNo=VAT");
     }
     /// <summary>
     /// Checks every item whose value equals one of the '#'-separated pieces. The trailing '#'
     /// yields an empty last piece, which matches only an item with an empty value. Items that are
     /// already checked are never cleared.
     /// </summary>
     protected void CheckBoxFatch(string str, CheckBoxList chk)
     {
         string[] storestring = str.Split('#');
         for (int i = 0; i < storestring.Length; i++)
         {
             for (int j = 0; j < chk.Items.Count; j++)
             {
                 if (chk.Items[j].Value == storestring[i].ToString())
                 {
                     chk.Items[j].Selected = true;
                 }
             }
         }
     }
     /// <summary>
     /// Saves first so the preview shows the current form, then takes SrNo from the EditSrNo just
     /// set by SaveData. Unlike the other handlers, it does not restore SrNo from AnexSrNo before
     /// saving. It merges three result sets into one DataSet, hands that set to Form_VIIA, and
     /// closes the RTF for download.
     /// </summary>
     protected void btnPreview_Click(object sender, EventArgs e)
     {
         SaveData();

         if (Session["EditSrNo"] != null)
             SrNo = Convert.ToInt32(Session["EditSrNo"]);

         RTFDoc.RTF objRTFDoc = new RTFDoc.RTF();
         DataSet ds = new DataSet();

         ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", System.Data.DbType.String, "SELECT", System.Data.DbType.String, CodeNo, System.Data.DbType.Int32, Convert.ToInt32(AssYear), System.Data.DbType.String, SrNo);
         // The three tables are given different names, Main, BankDetail and Setup, so Merge adds
         // each one as a separate table instead of merging its rows into an existing table.
         ds.Tables[0].TableName = "Main";
         // The bank detail rows are read for the same party, year and record number as the main
         // row.
         ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_BankDetail", "@CodeNo~@AssYear~@QryType~@SrNo", System.Data.DbType.String, CodeNo, System.Data.DbType.String, AssYear, System.Data.DbType.String, "Select", System.Data.DbType.String, SrNo);
         ds1.Tables[0].TableName = "BankDetail";
         ds.Merge(ds1);
         // The setup rows are selected by the current user id, not by party.
         ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "Usp_Upvat_Setup", "@QryType~@UserId", System.Data.DbType.String, "Select1", System.Data.DbType.String, UserId);
         ds1.Tables[0].TableName = "Setup";
         ds.Merge(ds1);
         Form_VIIA RepForm_VII = new Form_VIIA(ds, CodeNo, AssYear);
         RepForm_VII.PrintRTF(objRTFDoc);

         CloseRTF(ref objRTFDoc);
     }
     #endregion

     #region -->CloseRTF
     /// <summary>
     /// Closes the RTF document with the flags passed by reference, landscape set to true. It
     /// stores the file name and RTF text in session for RTF.aspx and redirects there.
     /// </summary>
     void CloseRTF(ref RTFDoc.RTF ObjRtf)
     {
         Byte UnderLinecontrol = 0;
         Byte Boldcontrol = 0;
         bool ispagenoreset = false;
         bool Landscap = true;
         string rtftxt = ObjRtf.closeRTFWeb(ref UnderLinecontrol, ref Boldcontrol, ref ispagenoreset, ref Landscap);
         HttpContext.Current.Session["sFilename"] = "FormVII.rtf";
         HttpContext.Current.Session["sRtfVal"] = rtftxt;
         HttpContext.Current.Response.Redirect("~/ITForms/UPVAT/RTF.aspx");

         ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
     }
     #endregion -->
     #region -->For Go Next TabPanel
     /// <summary>
     /// Restores SrNo from AnexSrNo and saves before leaving, so the bank detail page starts with
     /// EditSrNo set to the saved record.
     /// </summary>
     protected void btn_Bank_Click(object sender, EventArgs e)
     {
         if (Session["AnexSrNo"] != null)
             SrNo = Convert.ToInt32(Session["AnexSrNo"]);

         SaveData();
         Response.Redirect("UPVAT_Form7A_BankDetail.aspx");
     }
     #endregion
     #region -->For Authorized Person Button
     /// <summary>
     /// Saves before going to the address master. GoToPage points back here, and the first display
     /// on return binds the dropdowns again with any new addresses.
     /// </summary>
     protected void Button1_Click1(object sender, EventArgs e)
     {
         SaveData();
         Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7A.aspx");
     }
     #endregion
     /// <summary>
     /// The save runs before txtApplicable is changed, so the value saved is the one in the box
     /// before this toggle. Checking the box sets "N.A" and locks the field; unchecking clears it
     /// and unlocks it. The page then stays on tab 1.
     /// </summary>
     protected void chkApplicable_CheckedChanged(object sender, EventArgs e)
     {
         SaveData();
         if (chkApplicable.Checked == true)
         {
             txtApplicable.Enabled = false;
             txtApplicable.Text = "N.A";
         }
         else
         {
             txtApplicable.Enabled = true;
             txtApplicable.Text = "";
         }
         Tabs.ActiveTabIndex = 1;
     }
}
