/*
 * Runs the FORM VAT-16 entry page. On every request it reads the party code, assessment year, user
 * id and record number from session. On first load it fills the dealer, signatory and address
 * fields from client master data, and if the record number is above zero it replaces them with the
 * saved record from usp_rvt_16. Saving sends every field and radio choice to that procedure and
 * puts the returned record number back in session, so later loads edit the same record. Changing
 * the first I/We choice copies it to the other choice lists, locks them, saves and reloads.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT16 : System.Web.UI.Page
{
    #region "Declaration Section"
    /// <summary>
    /// Last result set read; MasterDetail, fillFormData and SaveData each reassign it before use.
    /// </summary>
    DataSet dst;
    dataConnSQL dc;
    /// <summary>
    /// Rebuilt with 61 and the assessment year before each query, so every read and write targets
    /// that year's data.
    /// </summary>
    dataConnSQL dcn;
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string FiledDate = "";
    /// <summary>
    /// Shared helper that wires the date and digit boxes and the address picker, and converts dates
    /// in and out of the boxes.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Record being edited. Page_Load overwrites this starting value from session, and 0 means no
    /// saved record yet.
    /// </summary>
    int SrNo = 3;
    #endregion

    /// <summary>
    /// Control events such as the radio-change handler run after this method, so their changes to
    /// tabs and fields win for that request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Resets to the first tab on every request; the I/We handler moves to tab 1 afterwards.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc lRet = new Cls_ITServe_GenFunc();
        lRet.SetPageTitles("FORM VAT-16", new Label[] { LblCode, LblHeading, LblAssYear });
        // These session entries must already be set: a missing ItPartyCode, ITAssYear or ITUserId
        // throws on ToString.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Session["ITAssYear"].ToString();
        // Convert.ToInt32 of a missing session entry gives 0, which leaves the form in new-record
        // mode.
        SrNo = Convert.ToInt32( Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();
        // Defaults and saved values load only on the first request, so values posted back by the
        // user are not overwritten.
        if (!IsPostBack)
        {
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // Runs on every request so the address picker stays tied to the party code and to the
        // boxes it fills.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtFlatNo, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);


        // Takes the onclick script already on ImpAdd, drops its first seven characters, and
        // appends a SetssAddress call given the flat-number box id; the closing return false stops
        // the button from posting back.
        ImpAdd.Attributes.Add("onclick", ImpAdd.Attributes["onclick"].Substring(7) + " SetssAddress (" + txtFlatNo.ClientID + ");return false;");
    }


    /// <summary>
    /// Sets defaults for a new form. The representative's name and designation go into the
    /// declaration, authorisation and verification blocks, then the address, return place and
    /// today's dates follow.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));

        // Lookup kind 7 returns the business name, registration number, representative and status
        // columns; with no row the boxes stay as they are.
        DataTable dt = new Function().GetClientAddres(sCodeNo ?? "",7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();

            TxtDeclarationName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dt.Rows[0]["desig"].ToString();

            Txt_Auth_Shri.Text = dt.Rows[0]["namert"].ToString();

            TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();

            string statusDesc = "";
            string statusCode = "";

            statusCode = dt.Rows[0]["Statu"].ToString().Trim();
            if (statusCode == "01")
                statusDesc = "Sole Proprietor";
            if (statusCode == "03")
                statusDesc = "Karta";



            // For status code 01 the party's own Name and the text Sole Proprietor replace the
            // representative name and designation set just above, in all signatory boxes.
            if (statusCode == "01")
            {
                TxtDeclarationName.Text = Txt_Auth_Shri.Text = TxtVerifyName.Text =  dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = statusDesc;
            }
        }
        // Lookup kind 2 returns the address row; its addressid goes into HdnAddId and is saved
        // with the form.
        dt = new Function().GetClientAddres(sCodeNo ?? "", 2);
        if (dt.Rows.Count > 0)
        {

            txtBuilding.Text = dt.Rows[0]["Bunm"].ToString();
            txtFlatNo.Text = dt.Rows[0]["hno"].ToString()+","+ dt.Rows[0]["flatno"].ToString(); 
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();

            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();

            txtTel.Text = dt.Rows[0]["phone1"].ToString()+ " "+ dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            // Joining house and flat numbers can leave a stray comma: house 12 with empty flat
            // gives "12," and becomes "12"; empty house with flat B4 gives ",B4" and becomes "B4".
            if (txtFlatNo.Text.Trim().EndsWith(","))
                txtFlatNo.Text = txtFlatNo.Text.Substring(0, txtFlatNo.Text.Length - 1);
            if(txtFlatNo.Text.Trim().StartsWith(","))
                txtFlatNo.Text = txtFlatNo.Text.Substring(1, txtFlatNo.Text.Length - 1);

            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }

        int userId = 0;
        // A user id that does not parse stays 0 and finds no setup row.
        int.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // Only a non-empty return place replaces the declaration and verification places.
                if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
                {
                    TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                    TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                }
            }
        }
        // Both signing dates default to today in the server's short date format; a saved record's
        // dates replace these later.
        TxtDTDeclarationDate.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();  
    }
    /// <summary>
    /// Attaches the date and digit input behaviour from frn to the form's boxes; Page_Load calls it
    /// on every request.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDTChallan_DepositDate);
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(TxtDtVerifyDate);
        frn.SetDigitText(Txt_NoofBooks);
        frn.SetDigitText(Txt_Challan_Amount );
    }

    /// <summary>
    /// Reads record SNO with query type 1 and overwrites the defaults from MasterDetail with the
    /// stored values.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dst = dcn.FillDataset("usp_rvt_16", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 1, sCodeNo, sUserId, SNO });
        Session["data"] = dst.Tables[0];
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {

                // An empty stored Addressid stays 0 and is still used for the address lookup. If
                // no row comes back, the address boxes keep their earlier text, but HdnAddId is
                // still set to the stored id.
                int AddressId = 0;
                if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                    AddressId = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
                DataRow dtrow = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, AddressId, 0);
                if (dtrow != null)
                {
                    txtBuilding.Text = dtrow["Bunm"].ToString();
                    txtFlatNo.Text = dtrow["hno"].ToString() + "," + dtrow["flatno"].ToString();
                    txtArea.Text = dtrow["area"].ToString();
                    txtLocality.Text = dtrow["street"].ToString();

                    txtCity.Text = dtrow["city"].ToString();
                    txtPin.Text = dtrow["pin"].ToString();
                    txtState.Text = dtrow["state"].ToString();

                    txtTel.Text = dtrow["phone1"].ToString() + " " + dtrow["Mobile"].ToString();
                    txtFaxNo.Text = dtrow["fax"].ToString();
                    txtEmail.Text = dtrow["mailid1"].ToString();
                    // Trims a leading or trailing comma left by joining house and flat numbers, as
                    // in MasterDetail.
                    if (txtFlatNo.Text.Substring(txtFlatNo.Text.Length - 1, 1).Contains(","))
                        txtFlatNo.Text = txtFlatNo.Text.Substring(0, txtFlatNo.Text.Length - 1);
                    if (txtFlatNo.Text != "" && txtFlatNo.Text.Substring(0, 1).Contains(","))
                        txtFlatNo.Text = txtFlatNo.Text.Substring(1, txtFlatNo.Text.Length - 1);
                }
                HdnAddId.Value = Convert.ToString(AddressId);

                TxtDeclarationPlace.Text = Convert.ToString( dst.Tables[0].Rows[0]["Place1"]);
                TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
                TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);

                TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
                TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
                TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);

                Txt_DeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclarationNAme"]);
                Txt_NoofBooks.Text = Convert.ToString(dst.Tables[0].Rows[0]["NOofBooks"]);
                // A stored amount of 0.00 leaves the amount box as it was instead of showing zero.
                if (dst.Tables[0].Rows[0]["ChallanDepositAmount"].ToString() !="0.00")
                    Txt_Challan_Amount.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanDepositAmount"]);

                Txt_Auth_Shri.Text = Convert.ToString(dst.Tables[0].Rows[0]["ShriName"]);
                Txt_To.Text = Convert.ToString(dst.Tables[0].Rows[0]["To16"]);
                

                // Each stored choice column sets its radio list's position directly.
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

                // The challan date goes through frn. The two signing dates are replaced only when
                // stored non-blank; otherwise today's default from MasterDetail stays.
                frn.setDateInBox(TxtDTChallan_DepositDate, dst.Tables[0].Rows[0]["ChallanDepositDate"]);
                if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                    TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                    TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");


               bool bln = false;
               bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out  bln);
            }
        }


    }

    /// <summary>
    /// Collects every box and choice, converts them, and sends them to usp_rvt_16 as one
    /// insert-or-update call keyed by SrNo.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        String sPlace1 = "", sDate1 = "", sDate2 = "", sPlace2 = "", Challandepositdate = "";

        int a_IWe = 0, a_MeUs = 0, b_IWe = 0, b_MeUs = 0, c_IWe = 0, c_MyOur = 0, d_IWe = 0, e_Iwe = 0, Dec_IWe = 0, Dec2_IWe = 0, Dec_MyOur = 0;
        int Shri_IWe = 0, Shri_MyOur1 = 0, Shri_MyOur2 = 0;
        Double ChallanDepositAmount = 0;
        // A blank or non-numeric amount is saved as 0.
        Double.TryParse(Txt_Challan_Amount.Text, out ChallanDepositAmount);
         // A list with nothing selected has an empty SelectedValue, so TryParse leaves that choice
         // at 0.
         int.TryParse(RdoOpt_a_IWe.SelectedValue, out a_IWe);
         int.TryParse(RdoOpt_a_MeUs.SelectedValue, out a_MeUs);
         int.TryParse(RdoOpt_b_IWe.SelectedValue, out b_IWe);
         int.TryParse(RdoOpt_b_MeUs.SelectedValue, out b_MeUs);
         int.TryParse(RdoOpt_c_IWe.SelectedValue, out c_IWe);
         int.TryParse(RdoOpt_c_MyOur.SelectedValue, out c_MyOur);
         int.TryParse(RdoOpt_d_IWe.SelectedValue, out d_IWe);
         int.TryParse(RdoOpt_e_IWe.SelectedValue, out e_Iwe);

         int.TryParse(RdoOpt_Dec_Iwe.SelectedValue, out Dec_IWe);
         int.TryParse(RdoOpt_Dec2_IWe.SelectedValue, out Dec2_IWe);
         int.TryParse(RdoOpt_Dec_MyOur.SelectedValue, out Dec_MyOur);

         int.TryParse(RdoOpt_Shri_IWe.SelectedValue, out Shri_IWe);
         int.TryParse(RdoOpt_Shri_MyOur1.SelectedValue, out Shri_MyOur1);
         int.TryParse(RdoOpt_Shri_MyOur2.SelectedValue, out Shri_MyOur2);


        // An empty date box sends null to the procedure; otherwise the date is reformatted as
        // dd-MMM-yyyy text.
        object odate = new object();
        odate = frn.getDateInBox(TxtDtVerifyDate);
        sDate2 = odate.ToString() ;
        if (sDate2.Length == 0)
            sDate2 = null;
        else
            sDate2 =Convert.ToDateTime( sDate2).ToString("dd-MMM-yyyy");

        odate = new object();
        odate = frn.getDateInBox(TxtDTChallan_DepositDate);
        Challandepositdate = odate.ToString();
        if (Challandepositdate.Length == 0)
            Challandepositdate = null;
        else
            Challandepositdate = Convert.ToDateTime(Challandepositdate).ToString("dd-MMM-yyyy");
    
        odate = new object();
        odate = frn.getDateInBox(TxtDTDeclarationDate);
        sDate1 = odate.ToString(); 
        if (sDate1.Length == 0)
            sDate1 = null;
        else
            sDate1 = Convert.ToDateTime(sDate1).ToString("dd-MMM-yyyy");


       
        // A blank hidden address id is saved as 0.
        int Addressid = 0;
        if (HdnAddId.Value != "")
            Addressid = Convert.ToInt32(HdnAddId.Value);

        // Parameter names split on ~ pair with the value array by position, so a new field must go
        // in at the same position in both lists. SrNo is 0 on a first save.
        DataSet dataSet = dcn.FillDataset("usp_rvt_16", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@ChallanDepositDate~@Place1~@Date1~@Name1~@Status1~@Place2~@Date2~@Name2~@Status2~@To16~@DeclarationNAme~@NOofBooks~@ChallanDepositAmount~@Dec_IWe~@Dec_MyOur~@Dec2_IWe~@a_IWe~@a_MeUs~@b_IWe~@b_MeUs~@c_IWe~@c_MyOur~@d_IWe~@e_Iwe~@Shri_IWe~@ShriName~@Shri_MyOur1~@Shri_MyOur2",
           new object[] {sCodeNo,sUserId,SrNo,AssYear, sCodeNo, Addressid, Challandepositdate, TxtDeclarationPlace.Text, sDate1, TxtDeclarationName.Text, TxtDeclarationStatus.Text, TXTVerifyPlace.Text, sDate2, 
               TxtVerifyName.Text,TXTVerifyStatus.Text, Txt_To.Text , Txt_DeclarationName.Text, Txt_NoofBooks.Text, ChallanDepositAmount, Dec_IWe, Dec_MyOur, Dec2_IWe, a_IWe, a_MeUs, b_IWe, b_MeUs,  c_IWe,
         c_MyOur  , d_IWe, e_Iwe ,Shri_IWe , Txt_Auth_Shri.Text, Shri_MyOur1 , Shri_MyOur2});

        // The record number returned in the first row becomes the edit target, so the next load or
        // save works on the same record.
        Session["EditSrNo"] = dataSet.Tables[0].Rows[0]["SrNo"].ToString();
      String err =  dcn.LastError;
    }
    /// <summary>
    /// Saves the form, then leaves for the default page with softNo=6.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("../Default.aspx?softNo=6");
    }
    /// <summary>
    /// Position 0 maps to 0 and any other position maps to 1. That value is copied to every other
    /// choice list, and those lists are disabled so they follow this one.
    /// </summary>
    protected void RdoOpt_Dec_Iwe_SelectedIndexChanged(object sender, EventArgs e)
    {
        int intselectedvalue = 0;
        if (RdoOpt_Dec_Iwe.SelectedIndex == 0)
            intselectedvalue = 0;
        else
            intselectedvalue = 1;

        RdoOpt_Dec_MyOur.SelectedIndex = intselectedvalue;

        RdoOpt_Dec2_IWe.SelectedIndex = intselectedvalue;
        RdoOpt_a_IWe.SelectedIndex = intselectedvalue;
        RdoOpt_a_MeUs.SelectedIndex = intselectedvalue;


        RdoOpt_b_IWe.SelectedIndex = intselectedvalue;
        RdoOpt_b_MeUs.SelectedIndex = intselectedvalue;


        RdoOpt_c_IWe.SelectedIndex = intselectedvalue;
        RdoOpt_c_MyOur.SelectedIndex = intselectedvalue;

        RdoOpt_d_IWe.SelectedIndex = intselectedvalue;


        RdoOpt_e_IWe.SelectedIndex = intselectedvalue;

        RdoOpt_Shri_IWe.SelectedIndex = intselectedvalue;
        RdoOpt_Shri_MyOur1.SelectedIndex = intselectedvalue;
        RdoOpt_Shri_MyOur2.SelectedIndex = intselectedvalue;

        RdoOpt_Dec_MyOur.Enabled = false ;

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


        // Saves first so the reload from the database shows the copied choices. The record number
        // is read back from session, so a first save creates a record and later saves update it.
        SaveData();
        if (Session["EditSrNo"].ToString() != "")
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
        fillFormData(SrNo);
        // Set after the reload because Page_Load already reset this request to tab 0.
        TabContainer1.ActiveTabIndex = 1;
    }
}
