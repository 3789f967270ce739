/*
 * Code-behind for a "FORM VAT-36" entry page: each request reads client, user, assessment-year,
 * party-code and serial-number values from Session, then sets up date and digit helpers and
 * client-side total scripts on the charge boxes. On the first (non-postback) load, MasterDetail
 * fills default dealer, address, place and date values, and fillFormData then overwrites them with
 * a saved record when the serial number is positive. Each of the three buttons calls SaveData,
 * which parses the charge boxes through SetVariables and sends every field to usp_rvt_36. SaveData
 * then puts an entry id into Session["Masterid"] and the button redirects to another page.
 * Enclosure checkboxes are stored as one '#'-terminated string, written by fnCheckBoxSave and read
 * back by fnCheckBoxFatch.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
public partial class CyleTec_RVAT_Register_FrmRvat36 : System.Web.UI.Page
{
    /// <summary>
    /// AssYear keeps only the first four characters of the session's assessment year and is
    /// converted to an int for every data connection; sCodeNo is the client id passed to every
    /// query.
    /// </summary>
    private string AssYear = "", sCodeNo = "",  sUserId = "", PartyCode = "";
    /// <summary>
    /// Shared scratch string: fnCheckBoxSave builds its result into it, and fillFormData stores the
    /// raw enclosures value in it.
    /// </summary>
    string str = "";
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);


    /// <summary>
    /// The initial 1 is always replaced in Page_Load; SaveData treats 0 as a new record and any
    /// other value as an edit.
    /// </summary>
    private int SrNo = 1;
    private int masterid;
    /// <summary>
    /// Entry id of the loaded record, copied to Session so that SaveData on a later postback can
    /// still read it.
    /// </summary>
    private int masterSrNo;
    /// <summary>
    /// Filled only by SetVariables from the text boxes; Total and GrandTotal are computed in
    /// fillFormData.
    /// </summary>
    private double dblFreight, dblGaushala, dblweighingCharge, dblShiftingCharge, dblDeliveryCharge, dblLabourCharge, dblCartage, dblOtherCharge, dblCommision, dblTotal, dblGTotal, Total, GrandTotal;
    private DataSet dst;
    CalriMex.CommFunctions.dataConnSQL dcn;

    
    protected void Page_Load(object sender, EventArgs e)
    {
            

            // The tab index is reset on every request and only changed by a "Tab" query-string
            // value, which must be numeric or Convert.ToInt16 throws.
            TabContainer1.ActiveTabIndex = 0;
            if (Request.QueryString["Tab"] != null)
                TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);

            Cls_ITServe_GenFunc ot = new Cls_ITServe_GenFunc();
            ot.SetPageTitles("FORM VAT-36", LblCode, LblHeading, LblAssYear);
            // These Session keys must be set before the page loads; ToString on a missing key
            // throws NullReferenceException.
            sCodeNo = Session["ClientId"].ToString();
            sUserId = Session["ITUserId"].ToString();
            Session["useId"] = sUserId;
            // Substring(0, 4) needs at least four characters in the session value.
            AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
            PartyCode = Session["ItPartyCode"].ToString();
            // Convert.ToInt32 turns a missing session value into 0, so the record falls back to
            // ExitSrno and stays 0 (a new record) when both are absent.
            SrNo = Convert.ToInt32(Session["EditSrNo"]);

            if (SrNo == 0)
                SrNo = Convert.ToInt32(Session["ExitSrno"]);

            SetJavaScript();

            // Fields are only prefilled on the first load, so postbacks keep what the user typed;
            // MasterDetail runs first so that fillFormData can override its defaults.
            if (!IsPostBack)
            {
                MasterDetail();
                if (SrNo > 0)
                    fillFormData(SrNo);
            }
         
            // Runs on every request, after any prefill; txtBuilding is passed twice in the
            // argument list.
            frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);

            // Every charge box gets the same onblur call, passing the client ids of total, grand
            // total, commission and then the eight charges, so the totals are recalculated in the
            // browser whenever any charge changes.
            TxtFrieght.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtGaushala.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtShiftingCharges.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtWeighingCharges.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtDeliveryCharges.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtLabourCharges.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtCartage.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtOtherCharges.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
            TxtCommision.Attributes.Add("onblur", "Calc(" + TxtTotal.ClientID + "," + TxtGrandTotal.ClientID + "," + TxtCommision.ClientID + "," + TxtFrieght.ClientID + "," + TxtGaushala.ClientID + "," + TxtShiftingCharges.ClientID + "," + TxtWeighingCharges.ClientID + "," + TxtDeliveryCharges.ClientID + "," + TxtLabourCharges.ClientID + "," + TxtCartage.ClientID + "," + TxtOtherCharges.ClientID + ")");
        
    }

    /// <summary>
    /// Applies the frontEndFunctions setup to the two date boxes and the nine amount boxes; it is
    /// called on every request, including postbacks.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(txtDate1);
        frn.SetDateText(TxtDtVerifyDate);
        frn.SetDigitText(TxtFrieght);
        frn.SetDigitText(TxtGaushala);
        frn.SetDigitText(TxtShiftingCharges);
        frn.SetDigitText(TxtWeighingCharges);
        frn.SetDigitText(TxtDeliveryCharges);
        frn.SetDigitText(TxtLabourCharges);
        frn.SetDigitText(TxtCartage);
        frn.SetDigitText(TxtOtherCharges);
        frn.SetDigitText(TxtCommision);
    }
    /// <summary>
    /// Supplies defaults for a new form: dealer and signatory details, the client address, the
    /// return place from setup, and today's date for both dates.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));



        Function ob = new Function();
        // Argument 7 returns the dealer row used for name, registration and signatory; argument 2
        // later returns the address row.
        System.Data.DataTable dtable = ob.GetClientAddres(sCodeNo,7);
        if(dtable.Rows.Count>0)
         {
             txtDealer.Text =  dtable.Rows[0]["businessnm"].ToString();
             txtVat.Text =   dtable.Rows[0]["vrn"].ToString();
             txtPan.Text = dtable.Rows[0]["paccno"].ToString();
             txtName1.Text =   dtable.Rows[0]["namert"].ToString();
             txtStatus1.Text =   dtable.Rows[0]["desig"].ToString();
             TxtVerifyName.Text =   dtable.Rows[0]["namert"].ToString();
             TXTVerifyStatus.Text =   dtable.Rows[0]["desig"].ToString();
             String Desi = "";
             String Cons = "";
             // Only a status code of "01" replaces the signatory name and status, using the Name
             // column and "Sole Proprietor"; any other code keeps namert and desig.
             Cons = dtable.Rows[0]["Statu"].ToString().Trim();
             if (Cons == "01")
                 Desi = "Sole Proprietor";
             if (Cons == "03")
                 Desi = "Karta";
             if (Cons == "01")
             {
                 txtName1.Text = TxtVerifyName.Text = dtable.Rows[0]["Name"].ToString().Trim();
                 TXTVerifyStatus.Text = txtStatus1.Text = Desi;
             }
            
         }
        dtable = ob.GetClientAddres(sCodeNo,2);
         if(dtable.Rows.Count>0)
         {
            // hno and Bunm are joined with a comma; when Bunm is empty the trailing comma is
            // removed below, e.g. "12," becomes "12".
            txtBuilding.Text = dtable.Rows[0]["hno"].ToString() + "," + dtable.Rows[0]["Bunm"].ToString();
            txtArea.Text = dtable.Rows[0]["area"].ToString();
            txtLocality.Text = dtable.Rows[0]["street"].ToString();
            txtCity.Text = dtable.Rows[0]["city"].ToString();
            txtPin.Text = dtable.Rows[0]["pin"].ToString();
            txtState.Text = dtable.Rows[0]["state"].ToString();
            // The landline and mobile numbers share one box, separated by a space.
            txtTel.Text = dtable.Rows[0]["phone1"].ToString() + " " + dtable.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dtable.Rows[0]["fax"].ToString();
            txtEmail.Text = dtable.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // Kept in a hidden field so that SaveData can send the address id back.
            HdnAddId.Value = dtable.Rows[0]["addressid"].ToString();
         }

         long userIdValue;
         // If the user id is not numeric, TryParse leaves 0, so the query is built from a number
         // and never from the raw session text.
         long.TryParse(sUserId, out userIdValue);
         dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userIdValue, CommandType.Text);
         if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
         {
             // A blank ReturnPlace leaves both place boxes as they were.
             if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
             {
                 txtPlace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                 TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
             }
         }
       
        // Both dates default to the current server date in its short format; fillFormData replaces
        // them when the saved record has dates.
        txtDate1.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();
      

      

    }
    /// <summary>
    /// Loads a saved record by serial number and overwrites the defaults: address from pmadd,
    /// enclosures, charges, signatories, dates, other charges, and finally the recomputed totals.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 returns the header row for this client, user and serial number.
        dst = dcn.FillDataset("usp_rvt_36", "@QryType~@CLIENTID~@UserId~@SrNO",1,sCodeNo,sUserId,SNO);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            CalriMex.CommFunctions.dataConnSQL dcn1 = new CalriMex.CommFunctions.dataConnSQL(0,0);
                 Int32 AddressId=0;            

                 // A blank addressid becomes 0.
                 if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                      AddressId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                 string Building="";
                 string phone="";
                 DataSet dst2;
                 dst2 = dcn1.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + AddressId, CommandType.Text);
                 if (dst2.Tables[0].Rows.Count > 0)
                 {
                     // The comma is added only when hno is present, e.g. hno "12" and bunm "Tower"
                     // give "12,Tower", while hno "" gives "Tower".
                     if (dst2.Tables[0].Rows[0]["hno"].ToString() != "")
                         Building = dst2.Tables[0].Rows[0]["hno"].ToString()+",";
                     if (dst2.Tables[0].Rows[0]["bunm"].ToString() != "")
                         Building += dst2.Tables[0].Rows[0]["bunm"].ToString();
                     if (dst2.Tables[0].Rows[0]["phone1"].ToString() != "")
                         phone = dst2.Tables[0].Rows[0]["phone1"].ToString();
                     txtBuilding.Text = Building;
                     txtArea.Text = dst2.Tables[0].Rows[0]["area"].ToString();
                     txtLocality.Text = dst2.Tables[0].Rows[0]["street"].ToString();
                     txtCity.Text = dst2.Tables[0].Rows[0]["city"].ToString();
                     txtPin.Text = dst2.Tables[0].Rows[0]["pin"].ToString();
                     txtState.Text = dst2.Tables[0].Rows[0]["state"].ToString();
                     txtTel.Text = phone +" "+ dst2.Tables[0].Rows[0]["Mobile"].ToString();
                     txtFaxNo.Text = dst2.Tables[0].Rows[0]["fax"].ToString();
                     txtEmail.Text = dst2.Tables[0].Rows[0]["mailid1"].ToString();
                 }
                 // The hidden id is set even when pmadd returns no row.
                 HdnAddId.Value = Convert.ToString(AddressId);
            str = dst.Tables[0].Rows[0]["Enclosures"].ToString();
            fnCheckBoxFatch(str, ChkEnclosure);
         
            txtDealer.Text = Convert.ToString(dst.Tables[0].Rows[0]["NAME"]);
            txtVat.Text = Convert.ToString(dst.Tables[0].Rows[0]["REGNO"]);
            // The "########" format has only optional digits and no decimal point, so values are
            // rounded to whole numbers and zero shows as empty, e.g. 1250.60 becomes "1251" and 0
            // becomes "". A DBNull value makes Convert.ToDecimal throw.
            TxtFrieght.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Freight"]).ToString("########");
            TxtGaushala.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Gaushala"]).ToString("########");
            TxtShiftingCharges.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["ShiftingCharge"]).ToString("########");
            TxtWeighingCharges.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["weighingCharge"]).ToString("########");
            TxtDeliveryCharges.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["DeliveryCharge"]).ToString("########");
            TxtLabourCharges.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["LabourCharge"]).ToString("########");
            TxtCartage.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Cartage"]).ToString("########");
            TxtCommision.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Commision"]).ToString("########");
            txtPlace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
            txtName1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
            txtStatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
            TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
            TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
            TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);
            // The stored Copy value is used directly as the radio-list index.
            RdoOptCopy.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Copy"]);
            // DataRow column lookup ignores case, so "date2" and "Date2" refer to the same column;
            // saved dates are shown as dd-MMM-yyyy.
            if (dst.Tables[0].Rows[0]["date2"].ToString().Trim() != "")
                TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["date1"].ToString().Trim() != "")
                txtDate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            // Needed by SaveData when an existing record is saved again.
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            Session["masterSrNo"] = masterSrNo;

           // Other charges come from a separate procedure with query type 5; if it returns no row,
           // the box keeps its current text.
           dst = dcn.FillDataset("usp_Rvat_form36_other", "@QryType~@CLIENTID~@SrNO",5,sCodeNo,SNO);
           if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                    TxtOtherCharges.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Amount"]).ToString("########");
             
            // The formatted boxes are parsed back into numbers, e.g. freight "100", commission
            // "20" and the others empty give Total 100 and GrandTotal 120.
            SetVariables();
            Total = dblFreight + dblGaushala + dblweighingCharge + dblShiftingCharge + dblDeliveryCharge + dblLabourCharge + dblCartage + dblOtherCharge;
            TxtTotal.Text = Total.ToString();
            GrandTotal = Total + dblCommision;
            TxtGrandTotal.Text = GrandTotal.ToString();
        }
    }
    /// <summary>
    /// Writes the whole form through usp_rvt_36 and then records which entry id the next page
    /// should use.
    /// </summary>
    private void SaveData()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        string Date2 = "", Date1 = "";
        Date2 = TxtDtVerifyDate.Text;
        // An empty date is sent as null; anything else is reformatted to dd-MMM-yyyy, and text
        // that cannot be parsed throws FormatException.
        if (Date2.Length == 0) Date2 = null; else Date2 = Convert.ToDateTime(Date2).ToString("dd-MMM-yyyy");
        Date1 = txtDate1.Text;
        if (Date1.Length == 0) Date1 = null; else Date1 = Convert.ToDateTime(Date1).ToString("dd-MMM-yyyy");
        
        // Refreshes the charge fields from the posted text; blank or non-numeric boxes become 0.
        SetVariables();
        // Parameter names are '~'-separated and matched to the following values by position, so
        // any added or removed parameter must change both lists in the same order.
        dcn.ExecNonQry("usp_rvt_36", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@addressid~@Copy~@NAME~@REGNO~@Building~@Area~@Locality~@City~@Pin~@State~@Tel~@Fax~@Email~@Place1~@Date1~@Name1~@Status1~@Place2~@Date2~@Name2~@Status2~@Freight~@Gaushala~@ShiftingCharge~@weighingCharge~@DeliveryCharge~@LabourCharge~@Cartage~@OtherCharge~@Commision~@Enclosures", sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, RdoOptCopy.SelectedIndex, txtDealer.Text, txtVat.Text, txtBuilding.Text, txtArea.Text, txtLocality.Text, txtCity.Text, txtPin.Text, txtState.Text, txtTel.Text, txtFaxNo.Text, txtEmail.Text, txtPlace1.Text, Date1, txtName1.Text, txtStatus1.Text, TXTVerifyPlace.Text, Date2, TxtVerifyName.Text, TXTVerifyStatus.Text, dblFreight, dblGaushala, dblShiftingCharge, dblweighingCharge, dblDeliveryCharge, dblLabourCharge, dblCartage, dblOtherCharge, dblCommision, fnCheckBoxSave(ChkEnclosure));
        // Query type 11 is expected to return at least one row with EntryId; an empty result
        // throws when Rows[0] is read.
        dst = dcn.FillDataset("usp_rvt_36", "@QryType~@CLIENTID~@UserId",11,sCodeNo,sUserId);

        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        Session["Masterid"] = masterid;
        // A new record uses the EntryId just fetched, while an edit uses the masterSrNo saved by
        // fillFormData, which must be present in Session.
        if (SrNo == 0)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["masterSrNo"].ToString();
    }
    /// <summary>
    /// Parses every charge and total box; TryParse sets the field to 0 for empty or invalid text.
    /// </summary>
    public void SetVariables()
    {
        double.TryParse(TxtCartage.Text, out dblCartage);
        double.TryParse(TxtCommision.Text, out dblCommision);
        double.TryParse(TxtDeliveryCharges.Text, out dblDeliveryCharge);
        double.TryParse(TxtFrieght.Text, out dblFreight);
        double.TryParse(TxtGaushala.Text, out dblGaushala);
        double.TryParse(TxtLabourCharges.Text, out dblLabourCharge);
        double.TryParse(TxtOtherCharges.Text, out dblOtherCharge);
        double.TryParse(TxtShiftingCharges.Text, out dblShiftingCharge);
        double.TryParse(TxtWeighingCharges.Text, out dblweighingCharge);
        double.TryParse(TxtTotal.Text, out dblTotal);
        double.TryParse(TxtGrandTotal.Text, out dblGTotal);
    }

    /// <summary>
    /// Saves, then removes ExitSrno so that the next visit does not reopen this record by default,
    /// and returns to the forms menu.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Saves and opens the detail page; ExitSrno is left in Session.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT36_Detail.aspx");
    }
    /// <summary>
    /// Joins the values of the selected items, each followed by '#', e.g. items A and C give "A#C#"
    /// and no selection gives ""; it also overwrites the shared str field.
    /// </summary>
    private string fnCheckBoxSave(CheckBoxList chkLst)
    {
        str = "";
        for (int i = 0; i < chkLst.Items.Count; i++)
        {
            if (chkLst.Items[i].Selected)
                str = str + chkLst.Items[i].Value + "#";
        }
        return str;
    }
    /// <summary>
    /// Selects every item whose value matches a '#'-separated token; unmatched tokens are ignored,
    /// the empty token after the final '#' only matches an empty value, and existing selections are
    /// never cleared.
    /// </summary>
    private void fnCheckBoxFatch(string str, CheckBoxList chklst)
    {
        string[] word = str.Split('#');
        for (int j = 0; j < word.Length; j++)
        {
            for (int i = 0; i < chklst.Items.Count; i++)
            {
                if (chklst.Items[i].Value == word[j].ToString())
                {
                    chklst.Items[i].Selected = true;
                }
            }
        }
    }
    /// <summary>
    /// Saves, then opens the page for the other-charges annexure.
    /// </summary>
    protected void ButtonAnnex_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT36_other.aspx");
    }
}
