#pragma warning disable 1591

using System;
using System.Data;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT66 : System.Web.UI.Page {

    /// <summary>
    /// The string ends inside an open quote. Callers must append the escaped party code, a closing
    /// quote and the Addressid clause, as fillFormData does.
    /// </summary>
    private const string SelectAddressSql = "Select bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='";

    private int SrNo;
    private DataSet dst;
    private dataConnSQL dc;
    private dataConnSQL dcn;
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private frontEndFunctions frn = new frontEndFunctions(2);

    /// <summary>
    /// LblCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblCode;

    /// <summary>
    /// LblHeading control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblHeading;

    /// <summary>
    /// LblAssYear control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblAssYear;

    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    /// <summary>
    /// LblDealer control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblDealer;

    /// <summary>
    /// txtDealer control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtDealer;

    /// <summary>
    /// LblVat control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblVat;

    /// <summary>
    /// txtVat control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtVat;

    /// <summary>
    /// LblPan control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblPan;

    /// <summary>
    /// txtPan control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtPan;

    /// <summary>
    /// HdnAddId12 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId12;

    /// <summary>
    /// Td12344 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td12344;

    /// <summary>
    /// ImpAdd1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button ImpAdd1;

    /// <summary>
    /// Td123455 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td123455;

    /// <summary>
    /// Td56 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td56;

    /// <summary>
    /// txtBuilding1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtBuilding1;

    /// <summary>
    /// Td57 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td57;

    /// <summary>
    /// Tr8 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr8;

    /// <summary>
    /// Td658 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td658;

    /// <summary>
    /// txtArea1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtArea1;

    /// <summary>
    /// Td587 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td587;

    /// <summary>
    /// Td8555 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td8555;

    /// <summary>
    /// txtLocality1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtLocality1;

    /// <summary>
    /// Td9555 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td9555;

    /// <summary>
    /// Tr358 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr358;

    /// <summary>
    /// Td1056 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1056;

    /// <summary>
    /// txtCity1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtCity1;

    /// <summary>
    /// Td1156 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1156;

    /// <summary>
    /// Td1256 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1256;

    /// <summary>
    /// txtPin1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtPin1;

    /// <summary>
    /// Td1356 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1356;

    /// <summary>
    /// Tr456 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr456;

    /// <summary>
    /// Td1456 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1456;

    /// <summary>
    /// txtState1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtState1;

    /// <summary>
    /// Td1556 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1556;

    /// <summary>
    /// Td1656 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1656;

    /// <summary>
    /// txtTel1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTel1;

    /// <summary>
    /// Td1756 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1756;

    /// <summary>
    /// Tr557 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr557;

    /// <summary>
    /// Td1857 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1857;

    /// <summary>
    /// txtFaxNo1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo1;

    /// <summary>
    /// Td1957 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td1957;

    /// <summary>
    /// Td2057 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td2057;

    /// <summary>
    /// txtEmail1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtEmail1;

    /// <summary>
    /// Td2157 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td2157;

    /// <summary>
    /// Tr657 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr657;

    /// <summary>
    /// TABLE2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable TABLE2;

    /// <summary>
    /// Panel1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel1;

    /// <summary>
    /// TabPanel1 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel1;

    /// <summary>
    /// TxtRegistraction control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox TxtRegistraction;

    /// <summary>
    /// TxtReturn control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox TxtReturn;

    /// <summary>
    /// TxtMatters control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox TxtMatters;

    /// <summary>
    /// TxtRequireInformation control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox TxtRequireInformation;

    /// <summary>
    /// TxtDeclarationName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationName;

    /// <summary>
    /// TxtDeclarationStatus control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationStatus;

    /// <summary>
    /// HdnAddId control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;

    /// <summary>
    /// Td2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td2;

    /// <summary>
    /// ImpAdd control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button ImpAdd;

    /// <summary>
    /// Td3 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td3;

    /// <summary>
    /// Td4 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td4;

    /// <summary>
    /// txtBuilding control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;

    /// <summary>
    /// Td5 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td5;

    /// <summary>
    /// Tr2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr2;

    /// <summary>
    /// Td6 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td6;

    /// <summary>
    /// txtArea control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtArea;

    /// <summary>
    /// Td7 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td7;

    /// <summary>
    /// Td8 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td8;

    /// <summary>
    /// txtLocality control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtLocality;

    /// <summary>
    /// Td9 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td9;

    /// <summary>
    /// Tr3 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr3;

    /// <summary>
    /// Td10 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td10;

    /// <summary>
    /// txtCity control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtCity;

    /// <summary>
    /// Td11 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td11;

    /// <summary>
    /// Td12 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td12;

    /// <summary>
    /// txtPin control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtPin;

    /// <summary>
    /// Td13 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td13;

    /// <summary>
    /// Tr4 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr4;

    /// <summary>
    /// Td14 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td14;

    /// <summary>
    /// txtState control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtState;

    /// <summary>
    /// Td15 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td15;

    /// <summary>
    /// Td16 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td16;

    /// <summary>
    /// txtTel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTel;

    /// <summary>
    /// Td17 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td17;

    /// <summary>
    /// Tr5 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr5;

    /// <summary>
    /// Td18 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td18;

    /// <summary>
    /// txtFaxNo control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;

    /// <summary>
    /// Td19 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td19;

    /// <summary>
    /// Td20 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td20;

    /// <summary>
    /// txtEmail control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtEmail;

    /// <summary>
    /// Td21 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell Td21;

    /// <summary>
    /// Tr6 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr6;

    /// <summary>
    /// TABLE1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable TABLE1;

    /// <summary>
    /// Button1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button Button1;

    /// <summary>
    /// Panel2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel2;

    /// <summary>
    /// TabPanel2 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel2;

    /// <summary>
    /// TabContainer1 control.
    /// </summary>
    protected global::AjaxControlToolkit.TabContainer TabContainer1;

    /// <summary>
    /// form1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e) {
        Cls_ITServe_GenFunc genFunc = new Cls_ITServe_GenFunc();
        string title = "FORM VAT-66";
        Label[] titleLabels = new Label[] { LblCode, LblHeading, LblAssYear };
        genFunc.SetPageTitles(title, titleLabels);

        // These two values are read with ToString, so a missing session entry throws
        // NullReferenceException here. AssYear and SrNo use Convert instead and become "" and 0
        // when absent.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        // SrNo stays 0 when no entry is being edited. At 0 no saved row is loaded on the first
        // request.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();

        // On a postback the form is saved before it is reloaded. The reload shows what the stored
        // procedure holds for SrNo, not the raw posted text.
        if (!IsPostBack) {
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        } else {
            // This runs during Page_Load on every postback, before any control event handler such
            // as Button1_Click.
            SaveData();
            fillFormData(SrNo);
        }

        // This runs on every request, after the text boxes have been filled by either branch
        // above. Each address button is tied to the hidden field that SaveData later reads as its
        // address id.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        frn.SetAddress(ImpAdd1, HdnAddId12, sCodeNo, txtBuilding1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);
    }

    private void MasterDetail() {
        // Convert.ToInt32 throws FormatException when AssYear is empty, so a missing assessment
        // year fails here.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Type 7 fills the first address block and the declaration defaults. Type 2 below fills
        // the dealer block. Only the first row of each result is used.
        DataTable address = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", 7);
        if (address.Rows.Count > 0) {
            DataRow row = address.Rows[0];
            txtDealer.Text = row["businessnm"].ToString();
            txtVat.Text = row["vrn"].ToString();
            TxtDeclarationName.Text = row["namert"].ToString();
            TxtDeclarationStatus.Text = row["desig"].ToString();

            string statusText = "";
            // Only status "01" replaces the declaration name and status taken from namert and
            // desig. A "03" status sets statusText but leaves the declaration fields unchanged.
            string status = row["Statu"].ToString().Trim();
            if (status == "01")
                statusText = "Sole Proprietor";
            if (status == "03")
                statusText = "Karta";
            if (status == "01") {
                TxtDeclarationName.Text = row["Name"].ToString().Trim();
                TxtDeclarationStatus.Text = statusText;
            }

            txtPan.Text = row["paccno"].ToString();
            // hno and Bunm are joined with a comma. When Bunm is empty the text ends in a comma,
            // which is trimmed below; for example "12," becomes "12".
            txtBuilding.Text = row["hno"].ToString() + "," + row["Bunm"].ToString();
            txtArea.Text = row["area"].ToString();
            txtLocality.Text = row["street"].ToString();
            txtCity.Text = row["city"].ToString();
            txtPin.Text = row["pin"].ToString();
            txtState.Text = row["state"].ToString();
            // Phone and mobile share one box, separated by a space. Here both values come from the
            // type 7 address row.
            txtTel.Text = row["phone1"].ToString() + " " + row["Mobile"].ToString();
            txtFaxNo.Text = row["fax"].ToString();
            txtEmail.Text = row["mailid1"].ToString();
            // The check uses the trimmed text, but the cut uses the untrimmed text. A trailing
            // space after the comma would therefore remove the space and keep the comma.
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // This id is what SaveData posts back as @Addressid. It must match the address shown
            // in the boxes above.
            HdnAddId.Value = row["addressid"].ToString();
        }

        address = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", 2);
        if (address.Rows.Count > 0) {
            DataRow row = address.Rows[0];
            txtBuilding1.Text = row["hno"].ToString() + "," + row["Bunm"].ToString();
            txtArea1.Text = row["area"].ToString();
            txtLocality1.Text = row["street"].ToString();
            txtCity1.Text = row["city"].ToString();
            txtPin1.Text = row["pin"].ToString();
            txtState1.Text = row["state"].ToString();
            // Unlike the first block, only phone1 is shown here; the mobile number is not
            // appended.
            txtTel1.Text = row["phone1"].ToString();
            txtFaxNo1.Text = row["fax"].ToString();
            txtEmail1.Text = row["mailid1"].ToString();
            if (txtBuilding1.Text.Trim().EndsWith(","))
                txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);
            HdnAddId12.Value = row["addressid"].ToString();
        }
    }

    /// <summary>
    /// This loads a saved entry by its serial number. The address boxes are refilled from pmadd
    /// using the stored address ids, which overrides what MasterDetail placed there. With no
    /// matching row, every field keeps its current value.
    /// </summary>
    private void fillFormData(int SNO) {
        // dc reads pmadd with (0, 0), while dcn reads the form data with the year-specific
        // connection.
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // QryType 1 is the read call. SaveData calls the same procedure without QryType.
        dst = dcn.FillDataset("usp_rvt_66", "@QryType~@CLIENTID~@SrNO", new object[] { 1, sCodeNo, SNO });

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0) {
            DataRow formRow = dst.Tables[0].Rows[0];
            // Single quotes are doubled because the code is concatenated into a quoted SQL
            // literal. For example, O'Neil becomes O''Neil.
            string safeCodeNo = sCodeNo.Replace("'", "''");

            int addressId = 0;
            // An empty Addressid becomes 0. The lookup then runs with Addressid=0, and HdnAddId is
            // still set to "0".
            if (formRow["Addressid"].ToString() != "")
                addressId = Convert.ToInt32(formRow["Addressid"]);
            DataSet addressData = dc.FillDataset(SelectAddressSql + safeCodeNo + "' and Addressid=" + addressId, CommandType.Text);
            if (addressData.Tables.Count > 0 && addressData.Tables[0].Rows.Count > 0) {
                DataRow row = addressData.Tables[0].Rows[0];
                // Only bunm is shown here, with no hno prefix. This differs from MasterDetail,
                // which joins hno and Bunm.
                txtBuilding.Text = row["bunm"].ToString();
                txtArea.Text = row["area"].ToString();
                txtLocality.Text = row["street"].ToString();
                txtCity.Text = row["city"].ToString();
                txtPin.Text = row["pin"].ToString();
                txtState.Text = row["state"].ToString();
                txtTel.Text = row["phone1"].ToString() + " " + row["Mobile"].ToString();
                txtFaxNo.Text = row["fax"].ToString();
                txtEmail.Text = row["mailid1"].ToString();
            }
            // This is set even when no pmadd row matched, so a later save keeps the stored id.
            HdnAddId.Value = Convert.ToString(addressId);

            int dealerAddressId = 0;
            if (formRow["DealerAddressID"].ToString() != "")
                dealerAddressId = Convert.ToInt32(formRow["DealerAddressID"]);
            DataSet dealerAddressData = dc.FillDataset(SelectAddressSql + safeCodeNo + "' and Addressid=" + dealerAddressId, CommandType.Text);
            if (dealerAddressData.Tables.Count > 0 && dealerAddressData.Tables[0].Rows.Count > 0) {
                DataRow row = dealerAddressData.Tables[0].Rows[0];
                txtBuilding1.Text = row["bunm"].ToString();
                txtArea1.Text = row["area"].ToString();
                txtLocality1.Text = row["street"].ToString();
                txtCity1.Text = row["city"].ToString();
                txtPin1.Text = row["pin"].ToString();
                txtState1.Text = row["state"].ToString();
                txtTel1.Text = row["phone1"].ToString() + " " + row["mobile"].ToString();
                txtFaxNo1.Text = row["fax"].ToString();
                txtEmail1.Text = row["mailid1"].ToString();
            }
            // As with HdnAddId, this keeps the stored dealer address id whether or not the lookup
            // found a row.
            HdnAddId12.Value = Convert.ToString(dealerAddressId);

            // Convert.ToString turns DBNull into "", so a null column clears the box.
            TxtRegistraction.Text = Convert.ToString(formRow["RegistractionInformation"]);
            TxtReturn.Text = Convert.ToString(formRow["ReturnInformation"]);
            TxtRequireInformation.Text = Convert.ToString(formRow["RequireInformation"]);
            TxtMatters.Text = Convert.ToString(formRow["MattersInformation"]);
            // The saved declaration values overwrite the defaults that MasterDetail derived from
            // the status.
            TxtDeclarationStatus.Text = Convert.ToString(formRow["DeclarationStatus"]);
            TxtDeclarationName.Text = Convert.ToString(formRow["DeclarationName"]);
        }
    }

    /// <summary>
    /// This posts the current box values and both address ids to usp_rvt_66 under the session's
    /// SrNo. It runs on every postback, not only from Button1.
    /// </summary>
    private void SaveData() {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        int addressId = 0;
        // An empty hidden field becomes 0. Non-numeric text throws FormatException.
        if (HdnAddId.Value != "")
            addressId = Convert.ToInt32(HdnAddId.Value);
        int dealerAddressId = 0;
        if (HdnAddId12.Value != "")
            dealerAddressId = Convert.ToInt32(HdnAddId12.Value);

        // Names are separated by "~" and are matched by position to paramValues. Adding or
        // reordering a name requires the same change in the array below.
        string paramNames = "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressChanged~@DealerAddressID~@ReturnInformation~@MattersInformation~@RequireInformation~@DeclarationStatus~@DeclarationName~@RegistractionInformation";
        // The client code is sent twice, as @CLIENTID and @PartyCode. @AddressChanged is always
        // sent as 0.
        object[] paramValues = new object[] {
            sCodeNo,
            sUserId,
            SrNo,
            AssYear,
            sCodeNo,
            addressId,
            0,
            dealerAddressId,
            TxtReturn.Text,
            TxtMatters.Text,
            TxtRequireInformation.Text,
            TxtDeclarationStatus.Text,
            TxtDeclarationName.Text,
            TxtRegistraction.Text
        };
        dcn.ExecNonQry("usp_rvt_66", paramNames, paramValues);
    }

    protected void Button1_Click(object sender, EventArgs e) {
        SaveData();
        // With the default endResponse, Redirect ends the request here, so nothing after it in
        // this request runs.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
#pragma warning restore 1591
