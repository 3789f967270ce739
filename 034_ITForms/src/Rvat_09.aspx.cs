/*
 * An ASP.NET page that loads, shows and saves one CST-09 form record for the client and user held
 * in session. Page_Load reads the session keys and chooses the record number: EditSrNo first, then
 * ExitSrNo. On the first request it fills defaults from the client master data in MasterDetail,
 * then overwrites them with the saved record in fillFormData. SaveData sends every field to
 * usp_rvt_09. Button1_Click saves, then redirects only when the connection reports no error.
 * Changing the first I/We list forces the eleven dependent lists to match it, locks them, saves,
 * reloads and keeps the record number in session for later requests.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;


public partial class ITForms_Rvat_09 : System.Web.UI.Page
{
    #region Variables

    /// <summary>
    /// Holds the first four characters of session ITAssYear; each data method converts it to an int
    /// for the connection, so it must be numeric.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    DataSet dst;
    /// <summary>
    /// Built once per page instance and used on every request for the two address pickers and the
    /// txtRs input setup.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new frontEndFunctions(frontEndFunctions.LevelType.ExchangeSja);
    /// <summary>
    /// Reassigned by each data method; Button1_Click reads LastError from the instance that
    /// SaveData created, so SaveData must run first.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Zero means no saved record exists yet; rblIWe_SelectedIndexChanged replaces it with the
    /// number of the newly saved record.
    /// </summary>
    int SrNo;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {


        // This runs on every request, postbacks included, so the first tab is shown again after
        // any server round trip.
        TabContainer1.ActiveTabIndex = 0;

        Cls_ITServe_GenFunc frm = new Cls_ITServe_GenFunc();
        frm.SetPageTitles("FORM CST-09", new Label[] { LblCode, LblHeading, LblAssYear });
        // Calling ToString on a missing session entry throws NullReferenceException, so each of
        // these keys must already be set before the page opens.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        // Substring(0, 4) throws ArgumentOutOfRangeException when ITAssYear is shorter than four
        // characters.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();

        // Convert.ToInt32(null) returns 0, so a missing EditSrNo falls through to ExitSrNo. For
        // example, EditSrNo absent and ExitSrNo 5 gives SrNo 5.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrNo"]);
        SetJavaScript();
        // Fields are filled only on the first request, so values typed by the user survive
        // postbacks through view state.
        if (!IsPostBack)
        {
            // The order matters: master defaults go in first and the saved record then overwrites
            // them. Reversing the two calls would hide the saved values.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // The address pickers are wired on every request, outside the IsPostBack block, each with
        // its hidden id field and its set of address boxes.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo, txtBuilding1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);


    }




    /// <summary>
    /// Pre-fills dealer names, registration number, signatory, both address blocks, style of
    /// business and GIR number from the client's permanent data.
    /// </summary>
    private void MasterDetail()
    {

        //*******Master Table Bind
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt;
        CalriMex.Function.Function obj = new CalriMex.Function.Function();
        dt = obj.GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {
            // Items are added only when the list is empty, so a second call cannot duplicate them.
            // Value "0" is the business name and "1" is the namert entry, and fillFormData selects
            // by these values.
            if (DropDownList1.Items.Count == 0)
            {
                DropDownList1.Items.Add(new System.Web.UI.WebControls.ListItem(dt.Rows[0]["businessnm"].ToString(),"0"));
                DropDownList1.Items.Add(new System.Web.UI.WebControls.ListItem(dt.Rows[0]["namert"].ToString(), "1"));

            }
            txtvrn.Text = dt.Rows[0]["cstno"].ToString();
            txtSign.Text = dt.Rows[0]["namert"].ToString();

        }
        // dt is replaced here by the address lookup, and the style-of-business check below tests
        // and reads this second table.
        dt = obj.GetClientAddres(sCodeNo, (ushort)CalriMex.Function.Function.SubModule.Address);
        if (dt.Rows.Count > 0)
        {
            // Joins house number and building name with a comma. When Bunm is empty, the trailing
            // comma is removed below, for example "12," becomes "12".
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = (dt.Rows[0]["addressid"].ToString());

            // The second address block is filled from the same row, so both blocks start
            // identical. Unlike the first block, its telephone shows phone1 without Mobile.
            txtBuilding1.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea1.Text = dt.Rows[0]["area"].ToString();
            txtLocality1.Text = dt.Rows[0]["street"].ToString();
            txtCity1.Text = dt.Rows[0]["city"].ToString();
            txtPin1.Text = dt.Rows[0]["pin"].ToString();
            txtState1.Text = dt.Rows[0]["state"].ToString();
            txtTel1.Text = dt.Rows[0]["phone1"].ToString();
            txtFaxNo1.Text = dt.Rows[0]["fax"].ToString();
            txtEmail1.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding1.Text.Trim().EndsWith(","))
                txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);
            HdnAddId1.Value = (dt.Rows[0]["addressid"].ToString());
        }



        // QryType 1 with FormType "P" returns the permanent-info row whose BusinessStyle code
        // chooses the text below.
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@FormType"
                , 1, sCodeNo, "P");

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dt.Rows.Count > 0)
        {

            // Codes "1" to "17" each map to a label put before the business name. For example, "4"
            // gives "Retail Trading , " followed by the name. An unknown code clears the box, and
            // an empty code leaves the box untouched.
            if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() != "")
            {
                if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "1")
                {
                    txtStyleBusiness.Text = "Export , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "2")
                {
                    txtStyleBusiness.Text = "Manufacturing , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "3")
                {
                    txtStyleBusiness.Text = "Manufacturing & Trading , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "4")
                {
                    txtStyleBusiness.Text = "Retail Trading , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "5")
                {
                    txtStyleBusiness.Text = "Whole sale Business , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "6")
                {
                    txtStyleBusiness.Text = "Whole sale Cum Retail , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "7")
                {
                    txtStyleBusiness.Text = "Construction Business , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "8")
                {
                    txtStyleBusiness.Text = "Service Provider , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "9")
                {
                    txtStyleBusiness.Text = "Financing Service , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "10")
                {
                    txtStyleBusiness.Text = "Shares & Brokerage , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "11")
                {
                    txtStyleBusiness.Text = "Import , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "12")
                {
                    txtStyleBusiness.Text = "Lessor , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "13")
                {
                    txtStyleBusiness.Text = "Lessee , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "14")
                {
                    txtStyleBusiness.Text = "Work Contractor , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "15")
                {
                    txtStyleBusiness.Text = "Commission Agent , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "16")
                {
                    txtStyleBusiness.Text = "Hire Purchase , " + dt.Rows[0]["businessnm"].ToString();
                }
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "17")
                {
                    txtStyleBusiness.Text = "Transfer of right to use any goods , " + dt.Rows[0]["businessnm"].ToString();
                }
                else
                    txtStyleBusiness.Text = "";

            }

        }

        // The same procedure with FormType "R" supplies the GIR number.
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@FormType"
               , 1, sCodeNo, "R");

        // The GIR number is copied only when the box is still empty, so a value already present is
        // not overwritten.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["GIRNo"].ToString() != "" && txtGIRno.Text == "")
        {
            txtGIRno.Text = dst.Tables[0].Rows[0]["GIRNo"].ToString();

        }



    }

    /// <summary>
    /// Runs on every request, before the IsPostBack check, so txtRs keeps its input setup after
    /// postbacks.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDigitText(txtRs);



    }
    /// <summary>
    /// Loads saved record SNO and overwrites every form control with its values. The radio-list
    /// indexes are restored last.
    /// </summary>
    private void fillFormData(int SNO)
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // QryType 1 with ClientId, UserId and SrNo selects the saved row; nothing changes when no
        // row comes back.
        dst = dcn.FillDataset("usp_rvt_09", "@QryType~@ClientId~@UserId~@SrNo"
            , 1, sCodeNo, sUserId, SNO);
        //*****NewValues

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // A separate default connection runs plain-text SQL against pmadd to expand the two
            // stored address ids into full addresses.
            dataConnSQL dcn1 = new dataConnSQL();

            int addressId = 0;
            int addressId1 = 0;
            // An empty Addressid leaves the id at 0, and the lookup then asks for addressid 0.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
            {
                addressId = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            }
            if (dst.Tables[0].Rows[0]["Addressid1"].ToString() != "")
            {
                addressId1 = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid1"]);
            }

            // Single quotes in the client code are doubled so they stay inside the SQL literal.
            // The address id is an int, so it is appended as a number.
            DataSet dst1 = dcn1.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressId, CommandType.Text);
            string strBuild = "";
            // When no address row matches, the boxes keep the values MasterDetail put there, but
            // the hidden id below is still set to the looked-up id.
            if (dst1.Tables[0].Rows.Count > 0)
            {
                if (dst1.Tables[0].Rows[0]["hno"].ToString() != "")
                {
                    // The comma follows the house number only when one exists. The trims below
                    // then remove a stray comma at either end, for example hno "5" with empty bunm
                    // gives "5," and then "5".
                    strBuild = dst1.Tables[0].Rows[0]["hno"].ToString() + ',';
                }
                txtBuilding.Text = strBuild + dst1.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dst1.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dst1.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dst1.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dst1.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dst1.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dst1.Tables[0].Rows[0]["phone1"].ToString() + " " + dst1.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dst1.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dst1.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding.Text.EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                if (txtBuilding.Text.StartsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
            }
            HdnAddId.Value = addressId.ToString();
            // The second address repeats the first block's steps for Addressid1. Here, unlike in
            // MasterDetail, the telephone does include Mobile.
            DataSet dst2 = dcn1.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressId1, CommandType.Text);
            strBuild = "";
            if (dst2.Tables[0].Rows.Count > 0)
            {
                if (dst2.Tables[0].Rows[0]["hno"].ToString() != "")
                {
                    strBuild = dst2.Tables[0].Rows[0]["hno"].ToString() + ',';
                }
                txtBuilding1.Text = strBuild + dst2.Tables[0].Rows[0]["bunm"].ToString();
                txtArea1.Text = dst2.Tables[0].Rows[0]["area"].ToString();
                txtLocality1.Text = dst2.Tables[0].Rows[0]["street"].ToString();
                txtCity1.Text = dst2.Tables[0].Rows[0]["city"].ToString();
                txtPin1.Text = dst2.Tables[0].Rows[0]["pin"].ToString();
                txtState1.Text = dst2.Tables[0].Rows[0]["state"].ToString();
                txtTel1.Text = dst2.Tables[0].Rows[0]["phone1"].ToString() + " " + dst2.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo1.Text = dst2.Tables[0].Rows[0]["fax"].ToString();
                txtEmail1.Text = dst2.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding1.Text.EndsWith(",")) txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);
                if (txtBuilding1.Text.StartsWith(",")) txtBuilding1.Text = txtBuilding1.Text.Substring(1, txtBuilding1.Text.Length - 1);
            }
            HdnAddId1.Value = addressId1.ToString();


            txtCircle.Text = Convert.ToString(dst.Tables[0].Rows[0]["Circle"]);
            // The stored DealerName must be "0" or "1" to match the items MasterDetail added.
            // ASP.NET throws ArgumentOutOfRangeException for a value not in a filled list.
            DropDownList1.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);
            txtStyleBusiness.Text = Convert.ToString(dst.Tables[0].Rows[0]["Stylebusiness"]);
            txtvrnwith.Text = Convert.ToString(dst.Tables[0].Rows[0]["vrnWith"]);
            txtGIRno.Text = Convert.ToString(dst.Tables[0].Rows[0]["GIRno"]);
            txtDealerName1.Text = Convert.ToString(dst.Tables[0].Rows[0]["DealerName1"]);
            txtBearingNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["BearingNo"]);
            // The "########" format rounds away the decimals and shows an empty box for zero. For
            // example, 1234.56 shows as "1235".
            if (dst.Tables[0].Rows[0]["Rs"].ToString() != "")
                txtRs.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Rs"]).ToString("########");
            txtSign.Text = Convert.ToString(dst.Tables[0].Rows[0]["SigningName"]);
            txtReceived.Text = Convert.ToString(dst.Tables[0].Rows[0]["Received"]);
            txtFornno.Text = Convert.ToString(dst.Tables[0].Rows[0]["FormNo"]);
            txtformto.Text = Convert.ToString(dst.Tables[0].Rows[0]["BooksTo"]);


            // The stored values are list positions. Convert.ToInt16 throws InvalidCastException on
            // a DB null, and an index past the list's items throws ArgumentOutOfRangeException.
            rblIWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe"]);
            rblIWe1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe1"]);
            rblMyour.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour"]);
            rblIWe2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe2"]);
            rblmeus1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmeous"]);
            rbliwe3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe3"]);
            rbliwe4.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe4"]);
            rbloptIwe5.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe5"]);
            rblMyour1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour1"]);
            rblIwe6.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe6"]);
            rblMyour2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour2"]);
            rblMyour3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour3"]);
            rblSignStatus.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["SignatureStatus"]);

        }
    }
    /// <summary>
    /// Writes the whole form to usp_rvt_09 in one call. The current SrNo is sent, so it is 0 for a
    /// record not yet saved.
    /// </summary>
    private void SaveData()
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        double Rs1 = 0;
        // An empty or unparsable amount is saved as 0.
        double.TryParse(txtRs.Text, out Rs1);
            // The 33 values follow the same order as the "~"-separated parameter names. A new
            // field needs its name and its value added at the same position. Each radio list sends
            // its SelectedIndex, which is -1 when nothing is selected.
            dcn.ExecNonQry("usp_rvt_09", "@ClientId~@UserId~@SrNo~@AssYear~@PartyCode~@Addressid~@Addressid1~@Circle~@OptIwe~@OptIwe1~@Stylebusiness~@DealerName~@vrn~@vrnWith~@GIRno~@Optmyour~@OptIwe2~@DealerName1~@Optmeous~@OptIwe3~@OptIwe4~@BearingNo~@Rs~@OptIwe5~@Optmyour1~@OptIwe6~@SigningName~@Optmyour2~@Optmyour3~@SignatureStatus~@Received~@FormNo~@BooksTo", sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, HdnAddId1.Value, txtCircle.Text, rblIWe.SelectedIndex, rblIWe1.SelectedIndex, txtStyleBusiness.Text, DropDownList1.SelectedValue, txtvrn.Text, txtvrnwith.Text, txtGIRno.Text, rblMyour.SelectedIndex, rblIWe2.SelectedIndex, txtDealerName1.Text, rblmeus1.SelectedIndex, rbliwe3.SelectedIndex, rbliwe4.SelectedIndex, txtBearingNo.Text, Rs1, rbloptIwe5.SelectedIndex, rblMyour1.SelectedIndex, rblIwe6.SelectedIndex, txtSign.Text, rblMyour2.SelectedIndex, rblMyour3.SelectedIndex, rblSignStatus.SelectedIndex, txtReceived.Text, txtFornno.Text, txtformto.Text);
            string err = dcn.LastError;

    }
    /// <summary>
    /// Saves the form, then leaves the page only when the save reported no error.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
            SaveData();
            // A non-empty LastError keeps the user on this page with their input intact.
            if (!string.IsNullOrEmpty(dcn.LastError))
                return;

            // Clearing ExitSrNo stops the next visit to this page from reopening the record just
            // finished.
            Session.Remove("ExitSrNo");
            Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// The first I/We choice drives all the dependent wording lists and triggers an immediate save
    /// and reload.
    /// </summary>
    protected void rblIWe_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 sets every dependent list to 0. Any other index, including -1 for no selection,
        // sets them all to 1.
        if (rblIWe.SelectedIndex == 0)
        {
            rblIWe1.SelectedIndex = 0;
            rblMyour.SelectedIndex = 0;
            rblIWe2.SelectedIndex = 0;
            rblmeus1.SelectedIndex = 0;
            rbliwe3.SelectedIndex = 0;
            rbliwe4.SelectedIndex = 0;
            rbloptIwe5.SelectedIndex = 0;
            rblMyour1.SelectedIndex = 0;
            rblIwe6.SelectedIndex = 0;
            rblMyour2.SelectedIndex = 0;
            rblMyour3.SelectedIndex = 0;

        }
        else
        {
            rblIWe1.SelectedIndex = 1;
            rblMyour.SelectedIndex = 1;
            rblIWe2.SelectedIndex = 1;
            rblmeus1.SelectedIndex = 1;
            rbliwe3.SelectedIndex = 1;
            rbliwe4.SelectedIndex = 1;
            rbloptIwe5.SelectedIndex = 1;
            rblMyour1.SelectedIndex = 1;
            rblIwe6.SelectedIndex = 1;
            rblMyour2.SelectedIndex = 1;
            rblMyour3.SelectedIndex = 1;
        }
        // The dependent lists are then locked, so after this handler their values follow the first
        // list only.
        rblIWe1.Enabled = false;
        rblMyour.Enabled = false;
        rblIWe2.Enabled = false;
        rblmeus1.Enabled = false;
        rbliwe3.Enabled = false;
        rbliwe4.Enabled = false;
        rbloptIwe5.Enabled = false;
        rblMyour1.Enabled = false;
        rblIwe6.Enabled = false;
        rblMyour2.Enabled = false;
        rblMyour3.Enabled = false;

        // Saving before the lookup is needed: for a new form the lookup below can only find the
        // number of a record that already exists.
        SaveData();

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // QryType 11 with only client and user returns a row whose SrNo is used as the record
        // number.
        dst = dcn.FillDataset("usp_rvt_09", "@QryType~@ClientId~@UserId"
          , 11, sCodeNo, sUserId);
        // The number is taken only when the form had none, so an existing record keeps its own
        // SrNo.
        if (SrNo == 0 && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["SrNo"].ToString() != "")
            SrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SrNo"]);
        // Reloading writes the saved values back into every control, including the radio lists set
        // above.
        fillFormData(SrNo);
        // Page_Load reads ExitSrNo when EditSrNo is absent, so later requests keep editing this
        // same record instead of creating another.
        Session["ExitSrNo"] = SrNo;
    }
}
