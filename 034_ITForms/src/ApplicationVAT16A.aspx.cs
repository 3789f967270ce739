/*
 * Code-behind for the FORM VAT-16A page, which fills the form from stored client data, lets the
 * user edit it, and saves it through the usp_rvt_16A procedure. Each request reads the party code,
 * assessment year, record number and user id from session state into fields that later steps use.
 * On the first request MasterDetail fills defaults from the client's master address and setup
 * data; when EditSrNo is positive, fillFormData then loads the saved record over those defaults.
 * SaveData writes the form back and stores the returned record number in session. The first
 * declaration radio list cascades its choice to the dependent lists, saves the form, and reloads
 * it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using AjaxControlToolkit;
using CalriMex.Function;
using System.Data;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT16A : System.Web.UI.Page
{
    /// <summary>
    /// Session-derived values, set in every Page_Load before any handler uses them.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string FiledDate = "";
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);
    /// <summary>
    /// Shared result holder, reused in turn by MasterDetail and fillFormData for their queries.
    /// </summary>
    DataSet dst;
    dataConnSQL dc, dcn;
    /// <summary>
    /// Record number being edited; a missing EditSrNo session value converts to 0, which means no
    /// saved record is loaded.
    /// </summary>
    int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Resets the first tab on every request; RdoOpt_Dec_Iwe_SelectedIndexChanged switches tabs
        // after this, because event handlers run after Page_Load.
        TabContainer1.ActiveTabIndex = 0;
      
        Cls_ITServe_GenFunc iHelp = new Cls_ITServe_GenFunc();
        iHelp.SetPageTitles("FORM VAT-16A", new System.Web.UI.WebControls.Label[] { LblCode, LblHeading, LblAssYear });

        // These session keys must be set before the page opens, since ToString on a missing key
        // throws.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Session["ITAssYear"].ToString();

        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();

        // Date and digit input behaviour is reapplied on every request, postbacks included.
        SetJavaScript();
        if (!IsPostBack)
        {
            // MasterDetail runs first so that fillFormData, when a record exists, overwrites its
            // defaults with the saved values.
            MasterDetail();
            if (SrNo > 0)
            {
                fillFormData(SrNo);
            }
        }

        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtFlatNo, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        // Keeps the onclick text that SetAddress set on ImpAdd from its eighth character on, then
        // appends a SetssAddress call with the flat-number box's client id; the trailing return
        // false stops the click from posting the page back.
        ImpAdd.Attributes.Add("onclick", ImpAdd.Attributes["onclick"].Substring(7) + " SetssAddress (" + txtFlatNo.ClientID + ");return false;");
    }

    /// <summary>
    /// Fills default dealer, declaration and address fields for a new form from client master data,
    /// then the return place from the user's setup row and today's date.
    /// </summary>
    void MasterDetail()
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));                
        DataTable dtm = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", 7);
        if (dtm.Rows.Count > 0)
        {
            txtDealer.Text = dtm.Rows[0]["businessnm"].ToString();
            txtVat.Text = dtm.Rows[0]["vrn"].ToString();
            // Defaults the declaration and verification names and designations from the
            // authorised-person columns; status code 01 below replaces them.
            TxtDeclarationName.Text = dtm.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dtm.Rows[0]["desig"].ToString();
            Txt_Auth_Shri.Text = dtm.Rows[0]["namert"].ToString();
            TxtVerifyName.Text = dtm.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dtm.Rows[0]["desig"].ToString();
            string sStatus = "";
            string sDnetTyp = "";
            sDnetTyp = dtm.Rows[0]["Statu"].ToString().Trim();

            // Only codes 01 and 03 get a status text; any other code leaves sStatus empty, and it
            // is only applied in the 01 branch anyway, so 03 changes no field.
            if (sDnetTyp == "01")
            {
                sStatus = "Sole Proprietor";
            }

            if (sDnetTyp == "03")
            {
                sStatus = "Karta";
            }
            // For code 01 the client's own Name replaces the authorised-person name in the
            // declaration, authorisation and verification boxes, and the status becomes Sole
            // Proprietor.
            if (sDnetTyp == "01")
            {
                TxtDeclarationName.Text = dtm.Rows[0]["Name"].ToString().Trim();

                Txt_Auth_Shri.Text = Txt_Auth_Shri.Text = TxtVerifyName.Text = dtm.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = sStatus;
            }
        }


        dtm = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", 2);
        if (dtm.Rows.Count > 0)
        {
            txtBuilding.Text = dtm.Rows[0]["Bunm"].ToString();
            // House number and flat number are joined with a comma, so the text has at least one
            // character; the two checks below remove a comma left by an empty part.
            txtFlatNo.Text = dtm.Rows[0]["hno"].ToString() + "," + dtm.Rows[0]["flatno"].ToString();
            txtArea.Text = dtm.Rows[0]["area"].ToString();
            txtLocality.Text = dtm.Rows[0]["street"].ToString();
            txtCity.Text = dtm.Rows[0]["city"].ToString();
            txtPin.Text = dtm.Rows[0]["pin"].ToString();
            txtState.Text = dtm.Rows[0]["state"].ToString();
            txtTel.Text = dtm.Rows[0]["phone1"].ToString() + " " + dtm.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dtm.Rows[0]["fax"].ToString();
            txtEmail.Text = dtm.Rows[0]["mailid1"].ToString();

            // Example: hno "5" and flatno "" give "5,", trimmed here to "5"; hno "" and flatno
            // "12" give ",12", trimmed by the next check to "12"; both empty give "," and then "",
            // so the next check is skipped.
            if (txtFlatNo.Text.Substring(txtFlatNo.Text.Length - 1, 1).Contains(","))
                txtFlatNo.Text = txtFlatNo.Text.Substring(0, txtFlatNo.Text.Length - 1);

            if (txtFlatNo.Text != "")
            {
                if (txtFlatNo.Text.Substring(0, 1).Contains(","))
                    txtFlatNo.Text = txtFlatNo.Text.Substring(1, txtFlatNo.Text.Length - 1);
            }
            // The address id is kept in a hidden field so SaveData can store which address was
            // used.
            HdnAddId.Value = dtm.Rows[0]["addressid"].ToString();
        }
        int userId;
        // A non-numeric user id leaves userId at 0.
        int.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, CommandType.Text);
        
        // A blank ReturnPlace leaves both place boxes as they are.
        if (dst.Tables.Count >0 && dst.Tables[0].Rows.Count > 0)
        {   if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
                {TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            }
   
        }

        // Both dates default to today; fillFormData replaces them only when the saved record has
        // non-blank dates.
        TxtDTDeclarationDate.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();
    }

    void SetJavaScript()
    {
        // Each date box is given date handling and the count and amount boxes digit handling
        // through the shared front-end helper.
        frn.SetDateText(TxtDTChallan_DepositDate);
        
        
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(txtDtReturn);
        frn.SetDateText(TxtDtVerifyDate);

        frn.SetDigitText(Txt_NoofBooks);
        frn.SetDigitText(Txt_Challan_Amount);

    }

    /// <summary>
    /// Loads saved record SNO through usp_rvt_16A with query type 1 and copies its first row into
    /// every control, including the address for the stored address id.
    /// </summary>
    void fillFormData(int SNO)
    {
        // dc reads the address table and dcn reads the form procedure.
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dst = dcn.FillDataset("usp_rvt_16A", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 1, sCodeNo, sUserId, SNO });
        Session["data"] = dst.Tables[0];
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {

                int intAddId = 0;
                // An empty Addressid falls back to 0.
                if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                    intAddId = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);

                // The party code's single quotes are doubled before it is placed in the address
                // query.
                DataSet dstAddress = dc.FillDataset("Select flatno,hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and Addressid=" + intAddId, CommandType.Text);
                if (dstAddress.Tables.Count > 0)
                {
                    if (dstAddress.Tables[0].Rows.Count > 0)
                    {
                        txtBuilding.Text = dstAddress.Tables[0].Rows[0]["Bunm"].ToString();
                        txtFlatNo.Text = dstAddress.Tables[0].Rows[0]["hno"].ToString() + "," + dstAddress.Tables[0].Rows[0]["flatno"].ToString();
                        txtArea.Text = dstAddress.Tables[0].Rows[0]["area"].ToString();
                        txtLocality.Text = dstAddress.Tables[0].Rows[0]["street"].ToString();
                        txtCity.Text = dstAddress.Tables[0].Rows[0]["city"].ToString();
                        txtPin.Text = dstAddress.Tables[0].Rows[0]["pin"].ToString();
                        txtState.Text = dstAddress.Tables[0].Rows[0]["state"].ToString();
                        txtTel.Text = dstAddress.Tables[0].Rows[0]["phone1"].ToString() + " " + dstAddress.Tables[0].Rows[0]["Mobile"].ToString();
                        txtFaxNo.Text = dstAddress.Tables[0].Rows[0]["fax"].ToString();
                        txtEmail.Text = dstAddress.Tables[0].Rows[0]["mailid1"].ToString();

                    }
                }
                // The hidden field gets the record's address id even when no address row matched,
                // in which case the address boxes keep their previous text.
                HdnAddId.Value = Convert.ToString(intAddId);

                TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
                TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
                TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
                TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
                TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
                TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);
                Txt_DeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclarationNAme"]);
                Txt_NoofBooks.Text = Convert.ToString(dst.Tables[0].Rows[0]["NOofBooks"]);

                // A stored amount whose text is exactly "0.00" leaves the amount box as it was, so
                // an empty amount is not shown as zero.
                if (dst.Tables[0].Rows[0]["ChallanDepositAmount"].ToString() != "0.00")
                    Txt_Challan_Amount.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanDepositAmount"]);

                Txt_Auth_Shri.Text = Convert.ToString(dst.Tables[0].Rows[0]["ShriName"]);
                Txt_To.Text = Convert.ToString(dst.Tables[0].Rows[0]["To16"]);
                // Each stored value is used directly as a list index, so it must be within the
                // range of that radio list's items.
                RdoOpt_Dec_Iwe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Dec_IWe"]);
                RdoOpt_Dec_MyOur.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Dec_MyOur"]);
                RdoOpt_Dec2_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Dec2_IWe"]);
                RdoOpt_a_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["a_IWe"]);
                RdoOpt_a_MeUs.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["a_MeUs"]);
                RdoOpt_b_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["b_IWe"]);
                RdoOpt_b_MeUs.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["b_MeUs"]);
                RdoOpt_c_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["c_IWe"]);
                RdoOpt_c_MyOur.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["c_MyOur"]);
                RdoOpt_d_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["d_IWe"]);
                RdoOpt_e_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["e_Iwe"]);

                RdoOpt_Shri_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Shri_IWe"]);
                RdoOpt_Shri_MyOur1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Shri_MyOur1"]);
                RdoOpt_Shri_MyOur2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Shri_MyOur2"]);

                frn.setDateInBox(TxtDTChallan_DepositDate, dst.Tables[0].Rows[0]["ChallanDepositDate"]);

                // Dates are shown as dd-MMM-yyyy; a blank stored date leaves the box as it was.
                if (dst.Tables[0].Rows[0]["DtReturn"].ToString() != "")
                    txtDtReturn.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtReturn"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                    TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                    TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");



            }
        }
    }

    /// <summary>
    /// Collects every control value, converts dates and numbers, and passes all of them to
    /// usp_rvt_16A without a query type; the first row of the result must hold SrNo, which becomes
    /// the session's edit number.
    /// </summary>
    void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string Date2 = "", ChallanDepositDate = "", weblog_lastupdate = "", DtReturn = "";

        int intAddId = 0;
        int a_IWe = 0, a_MeUs = 0, b_IWe = 0, b_MeUs = 0, c_IWe = 0, c_MyOur = 0, d_IWe = 0, e_IWe = 0;
        int Dec_IWe = 0, Dec2_IWe = 0, Dec_MyOur = 0, Shri_IWe = 0, Shri_MyOur1 = 0, Shri_MyOur2 = 0;

        double challanDepositAmount = 0;
        // Any failed parse below leaves its value at 0, so an unselected radio list or a
        // non-numeric amount is saved as 0.
        double.TryParse(Txt_Challan_Amount.Text, out challanDepositAmount);
        int.TryParse(RdoOpt_a_IWe.SelectedValue, out a_IWe);
        int.TryParse(RdoOpt_a_MeUs.SelectedValue, out a_MeUs);
        int.TryParse(RdoOpt_b_IWe.SelectedValue, out b_IWe);
        int.TryParse(RdoOpt_b_MeUs.SelectedValue, out b_MeUs);
        int.TryParse(RdoOpt_c_IWe.SelectedValue, out c_IWe);
        int.TryParse(RdoOpt_c_MyOur.SelectedValue, out c_MyOur);
        int.TryParse(RdoOpt_d_IWe.SelectedValue, out d_IWe);
        int.TryParse(RdoOpt_e_IWe.SelectedValue, out e_IWe);
        int.TryParse(RdoOpt_Dec_Iwe.SelectedValue, out Dec_IWe);
        int.TryParse(RdoOpt_Dec2_IWe.SelectedValue, out Dec2_IWe);
        int.TryParse(RdoOpt_Dec_MyOur.SelectedValue, out Dec_MyOur);

        int.TryParse(RdoOpt_Shri_IWe.SelectedValue, out Shri_IWe);
        int.TryParse(RdoOpt_Shri_MyOur1.SelectedValue, out Shri_MyOur1);
        int.TryParse(RdoOpt_Shri_MyOur2.SelectedValue, out Shri_MyOur2);

        object value = null;
        // Each date box is read through the helper; an empty result is sent as null, otherwise the
        // text is reformatted as dd-MMM-yyyy.
        value = frn.getDateInBox(TxtDtVerifyDate);
        Date2 = value.ToString();
        if (Date2.Length == 0)
            Date2 = null;
        else
            Date2 = Convert.ToDateTime(Date2).ToString("dd-MMM-yyyy");




        value = null;
        value = frn.getDateInBox(TxtDTChallan_DepositDate);
        ChallanDepositDate = value.ToString();
        if (ChallanDepositDate.Length == 0)
            ChallanDepositDate = null;
        else
            ChallanDepositDate = Convert.ToDateTime(ChallanDepositDate).ToString("dd-MMM-yyyy");


        value = null;
        // The declaration date is held in weblog_lastupdate and passed as @Date1.
        value = frn.getDateInBox(TxtDTDeclarationDate);
        weblog_lastupdate = value.ToString();
        if (weblog_lastupdate.Length == 0)
            weblog_lastupdate = null;
        else
            weblog_lastupdate = Convert.ToDateTime(weblog_lastupdate).ToString("dd-MMM-yyyy");

        // An empty hidden address id is sent as 0.
        if (HdnAddId.Value != "")
            intAddId = Convert.ToInt32(HdnAddId.Value);

        // The return date is read straight from the text box, so its text must parse as a date or
        // Convert.ToDateTime throws.
        DtReturn = txtDtReturn.Text;
        if (DtReturn.Length == 0)
            DtReturn = null;
        else
            DtReturn = Convert.ToDateTime(DtReturn).ToString("dd-MMM-yyyy");

        // Names and values are paired by position: the tilde-separated parameter list and the
        // object array must stay in the same order and have the same count.
        DataSet dst = dcn.FillDataset("usp_rvt_16A", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@ChallanDepositDate~@DtReturn~@Place1~@Date1~@Name1~@Status1~@Place2~@Date2~@Name2~@Status2~@To16~@DeclarationNAme~@NOofBooks~@ChallanDepositAmount~@Dec_IWe~@Dec_MyOur~@Dec2_IWe~@a_IWe~@a_MeUs~@b_IWe~@b_MeUs~@c_IWe~@c_MyOur~@d_IWe~@e_Iwe~@Shri_IWe~@ShriName~@Shri_MyOur1~@Shri_MyOur2", new object[] { sCodeNo, sUserId, SrNo, AssYear, sCodeNo, intAddId, ChallanDepositDate, DtReturn, TxtDeclarationPlace.Text, weblog_lastupdate, TxtDeclarationName.Text, TxtDeclarationStatus.Text, TXTVerifyPlace.Text, Date2, TxtVerifyName.Text, TXTVerifyStatus.Text, Txt_To.Text, Txt_DeclarationName.Text, Txt_NoofBooks.Text, challanDepositAmount, Dec_IWe, Dec_MyOur, Dec2_IWe, a_IWe, a_MeUs, b_IWe, b_MeUs, c_IWe, c_MyOur, d_IWe, e_IWe, Shri_IWe, Txt_Auth_Shri.Text, Shri_MyOur1, Shri_MyOur2 });
        // Storing the returned SrNo lets the next request, and the handler below, load this
        // record.
        Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
        string msg = dcn.LastError;
    }

    /// <summary>
    /// Saves the form, then leaves the page; nothing is shown if the save reports an error.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("../Default.aspx?softNo=6");
    }
    /// <summary>
    /// Cascades the first declaration choice to every dependent radio list, saves, and reloads the
    /// record so the page shows the stored values.
    /// </summary>
    protected void RdoOpt_Dec_Iwe_SelectedIndexChanged(object sender, EventArgs e)
    {
        int i = 0;
        // Index 0 maps to 0 and any other index maps to 1, so every dependent list must have at
        // least two items.
        if (RdoOpt_Dec_Iwe.SelectedIndex == 0)
            i = 0;
        else
            i = 1;

        RdoOpt_Dec_MyOur.SelectedIndex = i;
        RdoOpt_Dec2_IWe.SelectedIndex = i;
        RdoOpt_a_IWe.SelectedIndex = i;
        RdoOpt_a_MeUs.SelectedIndex = i;
        RdoOpt_b_IWe.SelectedIndex = i;
        RdoOpt_b_MeUs.SelectedIndex = i;
        RdoOpt_c_IWe.SelectedIndex = i;
        RdoOpt_c_MyOur.SelectedIndex = i;
        RdoOpt_d_IWe.SelectedIndex = i;
        RdoOpt_e_IWe.SelectedIndex = i;
        RdoOpt_Shri_IWe.SelectedIndex = i;
        RdoOpt_Shri_MyOur1.SelectedIndex = i;
        RdoOpt_Shri_MyOur2.SelectedIndex = i;
        // The dependent lists are disabled so they follow the first list and cannot be changed on
        // their own.
        RdoOpt_Dec_MyOur.Enabled = false;
        RdoOpt_Dec2_IWe.Enabled = false;
        RdoOpt_a_IWe.Enabled = false;
        RdoOpt_a_MeUs.Enabled = false;
        RdoOpt_b_IWe.Enabled = false;
        RdoOpt_b_MeUs.Enabled = false;
        RdoOpt_c_IWe.Enabled = false;
        RdoOpt_c_MyOur.Enabled = false;
        RdoOpt_d_IWe.Enabled = false;
        RdoOpt_e_IWe.Enabled = false;
        RdoOpt_Shri_IWe.Enabled = false;
        RdoOpt_Shri_MyOur1.Enabled = false;
        RdoOpt_Shri_MyOur2.Enabled = false;

        // Saving stores the new record number in session before it is read back below.
        SaveData();
       
        // The record number from SaveData replaces the one read in Page_Load, so a first save of a
        // new form is reloaded by its new number.
        if (Session["EditSrNo"].ToString() != "")
            SrNo = Convert.ToInt32( Session["EditSrNo"]);
        fillFormData(SrNo);
        // Moves to the second tab after the reload; Page_Load had reset it to the first.
        TabContainer1.ActiveTabIndex = 1;

    }
}
