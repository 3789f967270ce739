/*
 * Drives the FORM VAT-57 application page: on first load it pre-fills dealer, declaration and
 * address fields from the client's master records, and when an existing serial number is being
 * edited it then overwrites them with the saved application. Page_Load reads the party code,
 * assessment year, serial number and user id from session on every request, so every other method
 * relies on those fields being set first. SaveData reads the boxes back, normalises the three
 * dates and sends everything to usp_rvt_57. Button1_Click checks the connection's LastError after
 * saving and either alerts or redirects.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using CalriMex;
using CalriMex.Function;
using System.Data.SqlClient;
using AjaxControlToolkit;


public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT57 : System.Web.UI.Page
{
    /// <summary>
    /// Filled from session at the start of every request and not kept between postbacks.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    int SrNo;

    /// <summary>
    /// Reassigned by whichever method runs, so dcn after SaveData is the connection that
    /// Button1_Click inspects for errors.
    /// </summary>
    DataSet dst;
    dataConnSQL dc;
    dataConnSQL dcn;

    frontEndFunctions frn = new frontEndFunctions(2);


    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc ITFunctions = new Cls_ITServe_GenFunc();
        ITFunctions.SetPageTitles("FORM VAT-57", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();
        if (!IsPostBack)
        {
            // MasterDetail must run before fillFormData so that the saved record replaces the
            // master defaults rather than the reverse.
            MasterDetail();
            // Serial numbers of zero or below mean a new application, so only the master defaults
            // are shown.
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // Runs on postbacks too, unlike the data filling above.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtFlatNo, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo,txtEmail);

        // Drops the first seven characters of the existing onclick script and appends a
        // SetsAddress call with the flat and telephone box ids. Substring(7) needs the attribute
        // to already hold at least seven characters.
        ImpAdd.Attributes["onclick"] = ImpAdd.Attributes["onclick"].Substring(7) + "SetsAddress(" + txtFlatNo.ClientID + "," + txtTel.ClientID + ");return false;";
    }

    private void MasterDetail()
    {

        // AssYear is converted whole here, so the session value must parse as an integer.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Only the first row of each lookup is used; with no rows the matching boxes keep whatever
        // the markup gave them.
        DataTable dt = new Function().GetClientAddres(sCodeNo ?? "", 7);

        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();

            TxtDeclarationName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dt.Rows[0]["desig"].ToString();
            TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();

            txtPan.Text = dt.Rows[0]["paccno"].ToString();
            string sStatus = "";
            string sout = "";
            sout = dt.Rows[0]["Statu"].ToString().Trim();
            if (sout == "01")
                sStatus = "Sole Proprietor";
            if (sout == "03")
                sStatus = "Karta";
            // For status "01" both name boxes take the party's own name and both status boxes show
            // "Sole Proprietor"; other codes keep the namert and desig values set above.
            if (sout == "01")
            {
                TxtDeclarationName.Text = TxtVerifyName.Text = dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = sStatus;
            }
        }
        dt = new Function().GetClientAddres(sCodeNo, 2);
        if (dt.Rows.Count > 0)
        {
            txtBuilding.Text = dt.Rows[0]["Bunm"].ToString();
            // House number and flat number are joined with a comma, so an empty part leaves a
            // stray comma that the two checks below remove.
            txtFlatNo.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["flatno"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            // Example: hno "" and flatno "B-4" give ",B-4", which becomes "B-4"; hno "12" and
            // flatno "" give "12,", which becomes "12". If both are empty, "," becomes "".
            if (txtFlatNo.Text.Trim().StartsWith(","))
                txtFlatNo.Text = txtFlatNo.Text.Trim().Substring(1, txtFlatNo.Text.Trim().Length - 1);
            if (txtFlatNo.Text.EndsWith(","))
                txtFlatNo.Text = txtFlatNo.Text.Trim().Substring(0, txtFlatNo.Text.Trim().Length - 1);

            // SaveData reads this hidden id back as the address to store.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();

        }
      int iUserId = 0;
      // A non-numeric session user id leaves iUserId at 0, and because the query text receives an
      // int, only a number is concatenated in.
      int.TryParse(sUserId, out iUserId);
      dst= dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + iUserId, CommandType.Text);
      if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
      {
          // An empty ReturnPlace leaves both place boxes as they were.
          if(dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
          {

        TxtDeclarationPlace.Text =dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
             TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
          }       

      }   
           
        // Both dates default to today in the server culture's short date format.
        TxtDTDeclarationDate.Text = DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();

    }

    private void SetJavaScript()
    {
        // Called on every load so the three date boxes are wired up on postbacks as well.
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(TxtDtDateofOrder);
        frn.SetDateText(TxtDtVerifyDate);

    }
    private void fillFormData(int SNO)
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dc = new dataConnSQL(0, 0);

        // QryType 1 fetches the saved application for this client and serial number.
        dst = dcn.FillDataset("usp_rvt_57", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                int AddressId = 0;
                // An empty Addressid is treated as 0.
                if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                    AddressId = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);

                HdnAddId.Value = Convert.ToString(AddressId);
                // The address is reloaded by the stored id; if no row comes back, the address
                // boxes keep the master defaults from MasterDetail.
                DataRow dr = new Pridedor().GetClientDetailAddressDro("Address", sCodeNo, AddressId, 0);
                if (dr != null)
                {
                    txtBuilding.Text = dr["Bunm"].ToString();
                    txtFlatNo.Text = dr["hno"].ToString() + "," + dr["flatno"].ToString();
                    txtArea.Text = dr["area"].ToString();
                    txtLocality.Text = dr["street"].ToString();
                    txtCity.Text = dr["city"].ToString();
                    txtPin.Text = dr["pin"].ToString();
                    txtState.Text = dr["state"].ToString();
                    txtTel.Text = dr["phone1"].ToString() + " " + dr["Mobile"].ToString();
                    txtFaxNo.Text = dr["fax"].ToString();
                    txtEmail.Text = dr["mailid1"].ToString();
                    if (txtFlatNo.Text.Trim().StartsWith(","))
                        txtFlatNo.Text = txtFlatNo.Text.Trim().Substring(1, txtFlatNo.Text.Trim().Length - 1);
                    if (txtFlatNo.Text.EndsWith(","))
                        txtFlatNo.Text = txtFlatNo.Text.Trim().Substring(0, txtFlatNo.Text.Trim().Length - 1);
                }

                TxtGroundforRectification.Text = Convert.ToString(dst.Tables[0].Rows[0]["GROUNDFORRECTIFICATION"]);
                TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DECLARENAME"]);
                TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["DECLAREPLACE"]);
                TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["DECLARESTATUS"]);
                TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYName"]);
                TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYPlace"]);
                TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYStatus"]);
                TxtSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["Section"]);


                TxtTO.Text = Convert.ToString(dst.Tables[0].Rows[0]["TO57"]);

             

                // The stored AUTHORITY value is used directly as a list position, while SaveData
                // stores SelectedValue. The two match only if each item's value equals its index.
                // The value must also be non-null and within the list's range.
                RdoAuthority6.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["AUTHORITY"]);
                // Each date is shown as dd-MMM-yyyy only when the stored value is non-blank; blank
                // values keep the defaults.
                if (dst.Tables[0].Rows[0]["DATEOFORDER"].ToString().Trim() != "")
                    TxtDtDateofOrder.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DATEOFORDER"]).ToString("dd-MMM-yyyy");


                if (dst.Tables[0].Rows[0]["DECLAREDATE"].ToString().Trim() != "")
                    TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DECLAREDATE"]).ToString("dd-MMM-yyyy");


                if (dst.Tables[0].Rows[0]["VERIFYDate"].ToString().Trim() != "")
                    TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VERIFYDate"]).ToString("dd-MMM-yyyy");
                TxtAY.Text = dst.Tables[0].Rows[0]["AY"].ToString();
            }
        }
    }
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));



        string dDTDeclarationDate = "";
        string dDTDateofOrder = "";
        string dDTVerifyDate = "";

        int iAut = 0;
        // If nothing is selected or the value is non-numeric, 0 is sent as the authority.
        int.TryParse(RdoAuthority6.SelectedValue, out iAut);

        object oDate = null;
        // Each of the three dates follows the same steps: an empty box is sent as null, and
        // anything else is parsed and re-formatted as dd-MMM-yyyy.
        oDate = frn.getDateInBox(TxtDTDeclarationDate);
        dDTDeclarationDate = oDate.ToString();
        if (dDTDeclarationDate.Length == 0)
            dDTDeclarationDate = null;
        else
            dDTDeclarationDate = Convert.ToDateTime(dDTDeclarationDate).ToString("dd-MMM-yyyy");

        oDate = null;
        oDate = frn.getDateInBox(TxtDtDateofOrder);
        dDTDateofOrder = oDate.ToString();
        if (dDTDateofOrder.Length == 0)
            dDTDateofOrder = null;
        else
            dDTDateofOrder = Convert.ToDateTime(dDTDateofOrder).ToString("dd-MMM-yyyy");
        oDate = null;
        oDate = frn.getDateInBox(TxtDtVerifyDate);
        dDTVerifyDate = oDate.ToString();
        if (dDTVerifyDate.Length == 0)
            dDTVerifyDate = null;
        else
            dDTVerifyDate = Convert.ToDateTime(dDTVerifyDate).ToString("dd-MMM-yyyy");
         int AddressId=0;
         // An empty hidden id is sent as address 0.
         if(HdnAddId.Value != "")
             AddressId=Convert.ToInt32(HdnAddId.Value);
        // Unlike the load call, no QryType is passed. The 21 names and 21 values are listed in the
        // same order, so any new parameter must be added at the same position in both. sCodeNo
        // goes in as both CLIENTID and PartyCode, and AddressChanged is always 0.
        dcn.FillDataset("usp_rvt_57", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressChanged~@DATEOFORDER~@SECTION~@AUTHORITY~@GROUNDFORRECTIFICATION~@DECLAREPLACE~@DECLARENAME~@DECLAREDATE~@DECLARESTATUS~@VERIFYName~@VERIFYPlace~@VERIFYDate~@VERIFYStatus~@TO57~@AY", sCodeNo, sUserId, SrNo, AssYear, sCodeNo, AddressId, 0, dDTDateofOrder, TxtSection.Text, iAut, TxtGroundforRectification.Text, TxtDeclarationPlace.Text, TxtDeclarationName.Text, dDTDeclarationDate, TxtDeclarationStatus.Text, TxtVerifyName.Text, TXTVerifyPlace.Text, dDTVerifyDate, TXTVerifyStatus.Text, TxtTO.Text, TxtAY.Text);

        object oerr = dcn.LastError;
    }

    #region Other Events

    protected void Button1_Click(object sender, EventArgs e)
    {

        // SaveData replaces dcn, so LastError below refers to this save.
        SaveData();
        object oSaveErr = dcn.LastError;
        // A non-blank error keeps the user on the page with an alert; otherwise control leaves via
        // redirect.
        if (oSaveErr != null && oSaveErr.ToString().Trim() != "")
        {
            ClientScript.RegisterStartupScript(GetType(), "saveErr", "alert('The application could not be saved. Please try again.');", true);
            return;
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    #endregion

}
