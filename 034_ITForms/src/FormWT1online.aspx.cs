/*
 * Edits one online works-contract tax form record for the client and user held in session. Every
 * request sets page titles, attaches client-side date and number behaviour to inputs, and fills
 * the dealer name and default address from the client's address records. On the first request it
 * then either loads a saved record by serial number or prepares an empty form. Every button
 * handler calls SaveData before redirecting, so leaving the page always stores the current values.
 * SaveData normalises dates and amounts, stores uploaded proof files, sends all fields to one
 * stored procedure, then reads back an entry id into session. The choices in the
 * contract-description dropdown depend on the rblWC radio selection, so fillcombo has to run after
 * that selection is known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;

using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data;

/// <summary>
/// Code-behind for the form page; the protected control fields are the server controls it reads and
/// writes, and session holds the client, user, year and record identity between requests.
/// </summary>
public class ITForms_Rvat_FormWT1online : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label LblCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected ScriptManager ScriptManager1;
    protected TextBox Txt_DealerName;
    protected TextBox txtDealer;
    protected HiddenField HdnAddId;
    protected HtmlTableCell Td2;
    protected Button ImpAdd;
    protected HtmlTableCell Td3;
    protected HtmlTableCell Td4;
    protected TextBox txtBuilding;
    protected HtmlTableCell Td5;
    protected HtmlTableCell Td6;
    protected TextBox txtArea;
    protected HtmlTableCell Td7;
    protected HtmlTableCell Td8;
    protected TextBox txtLocality;
    protected HtmlTableCell Td9;
    protected HtmlTableCell Td10;
    protected TextBox txtCity;
    protected HtmlTableCell Td11;
    protected HtmlTableCell Td12;
    protected TextBox txtPin;
    protected HtmlTableCell Td13;
    protected HtmlTableCell Td14;
    protected TextBox txtState;
    protected HtmlTableCell Td15;
    protected HtmlTableCell Td16;
    protected TextBox txtTel;
    protected HtmlTableCell Td17;
    protected HtmlTableRow Tr5;
    protected HtmlTableCell Td18;
    protected TextBox txtFaxNo;
    protected HtmlTableCell Td19;
    protected HtmlTableCell Td20;
    protected TextBox txtEmail;
    protected HtmlTableCell Td21;
    protected HtmlTableRow Tr6;
    protected HtmlTable TABLE1;
    protected TextBox txtStatus2;
    protected TextBox dtPeriodFrom;
    protected TextBox dtPeriodTo;
    protected TextBox txtWOdt;
    protected TextBox txtWO;
    protected RadioButtonList rblWC;
    protected TextBox t1;
    protected TextBox t2;
    protected DropDownList ddl1;
    protected TextBox txtWOC;
    protected TextBox t3;
    protected TextBox t4;
    protected TextBox t5;
    protected TextBox t6;
    protected TextBox t7;
    protected TextBox t8;
    protected TextBox txtExemFeeAmt;
    protected DropDownList rbl2;
    protected TextBox TxtChallanNo;
    protected TextBox TxtVarDate;
    protected TextBox TxtBankName;
    protected TextBox TxtTreasury;
    protected Panel Panel1;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected RadioButtonList rbl1;
    protected CheckBox chk1;
    protected FileUpload FU_1;
    protected HtmlGenericControl sp2;
    protected HtmlTableRow tr0;
    protected CheckBox chk2;
    protected FileUpload FU_2;
    protected HtmlGenericControl sp3;
    protected HtmlTableRow tr1;
    protected CheckBox chk3;
    protected FileUpload FU_3;
    protected HtmlGenericControl sp4;
    protected HtmlTableRow tr2;
    protected CheckBox chk4;
    protected FileUpload FU_4;
    protected HtmlGenericControl sp5;
    protected HtmlTableRow tr3;
    protected CheckBox chk5;
    protected HtmlTableRow tr4;
    protected Button Button1;
    protected Button Button2;
    protected Panel Panel4;
    protected AjaxControlToolkit.TabPanel TabPanel4;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Holds only the first four characters of the session assessment year; every dataConnSQL built
    /// here converts it to an int, so it must be numeric.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    private string str = "";
    /// <summary>
    /// Shared helper that attaches date, digit and address-selection behaviour to controls; used by
    /// SetJavaScript and at the end of Page_Load.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Entry id read back from the procedure after a save; copied into Session["Masterid"] for new
    /// records.
    /// </summary>
    private int masterid;
    /// <summary>
    /// Entry id of the record loaded by fillFormData, kept in Session["masterSrNo"] so a later save
    /// of that record reports the same id.
    /// </summary>
    private int masterSrNo;
    private DataSet dst;
    private dataConnSQL dcn;
    private int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {

        // The optional Tab query value picks the starting tab; Convert.ToInt16 throws on
        // non-numeric text, so only numbers should be passed.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);

        Cls_ITServe_GenFunc FRMCMNLIB = new Cls_ITServe_GenFunc();
        FRMCMNLIB.SetPageTitles("FORM WT01(Online)", LblCode, LblHeading, LblAssYear);
        // These session keys must be present, because calling ToString on a missing key throws and
        // the page fails before anything is shown.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        // Substring(0, 4) throws if the stored year text is shorter than four characters.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // A missing EditSrNo converts to 0, which is treated as a new form unless ExitSrno
        // supplies a serial below.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);


        // Both calls run on postbacks too; MasterDetail needs AssYear and sCodeNo, so it has to
        // follow the session reads above.
        SetJavaScript();
        MasterDetail();

        // When no edit serial is given, falls back to ExitSrno, which Button1_Click removes, so
        // returning to this page can reopen the last record.
        if (SrNo == 0) SrNo = Convert.ToInt32(Session["ExitSrno"]);



        // Data is loaded only on the first request, so postbacks keep what the user typed in view
        // state instead of reloading saved values.
        if (!IsPostBack)
        {
            if (SrNo > 0)
                fillFormData(SrNo);
            else
            {
                // A new form gets the first contract list, and each upload box stays disabled
                // until its checkbox is ticked.
                fillcombo(0);
                FU_1.Enabled = chk1.Checked;
                FU_2.Enabled = chk2.Checked;
                FU_3.Enabled = chk3.Checked;
                FU_4.Enabled = chk4.Checked;
            }
            
            // t7 and t8 are made read-only in the browser, so they are filled by client script
            // rather than typed.
            t7.Attributes["ReadOnly"] = "ReadOnly";
            t8.Attributes["ReadOnly"] = "ReadOnly";

            // The free-text contract field is editable only for the two "any other kind" codes;
            // any other selection, including the placeholder, greys it out.
            if(ddl1.SelectedValue !="OTOS" && ddl1.SelectedValue !="OTWS")
            {
                txtWOC.Attributes.Add("disabled", "disabled");
                txtWOC.Style[HtmlTextWriterStyle.BackgroundColor] = "gainsboro";
            }
        }
        // Gives the helper the import-address button, the hidden address id and the address boxes;
        // this runs on every request after the boxes have been filled.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);

    }
    private void MasterDetail()
    {
        // Builds the year-specific connection and fills the dealer and address fields from the
        // client address lookups.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt = new DataTable();
        // Lookup type 7 supplies the business name; with no rows the dealer box keeps its current
        // text.
        dt = new Function().GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();

        // Lookup type 2 supplies the address; only the first row is used.
        dt = new Function().GetClientAddres(sCodeNo, 2);

        if (dt.Rows.Count > 0)
        {
            // Defaults are written only when no address id is chosen (empty or "0"), so an address
            // loaded by fillFormData or picked by the user is not overwritten on postback. For
            // example, hno "12" and Bunm "Tower" give "12,Tower".
            if (HdnAddId.Value == "0" || HdnAddId.Value == "")
            {
                txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
                txtArea.Text = dt.Rows[0]["area"].ToString();
                txtLocality.Text = dt.Rows[0]["street"].ToString();
                txtCity.Text = dt.Rows[0]["city"].ToString();
                txtPin.Text = dt.Rows[0]["pin"].ToString();
                txtState.Text = dt.Rows[0]["state"].ToString();
                txtTel.Text = dt.Rows[0]["phone1"].ToString();
                txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
                txtEmail.Text = dt.Rows[0]["mailid1"].ToString();

            }
        }
    }
    private void SetJavaScript()
    {
        // Date boxes get the helper's date behaviour; the two period dates also pass a client call
        // to diffdate() when they change.
        frn.SetDateText(TxtVarDate);
        frn.SetDateText(dtPeriodFrom, "diffdate()");
        frn.SetDateText(dtPeriodTo, "diffdate()");
        frn.SetDateText(t3);
        frn.SetDateText(txtWOdt);


        // These boxes get the helper's numeric-entry behaviour; they hold the amounts that
        // SaveData parses as doubles.
        frn.SetDigitText(txtExemFeeAmt);
        frn.SetDigitText(t4);
        frn.SetDigitText(t8);
        frn.SetDigitText(t5);
        frn.SetDigitText(t7);



    }
    /// <summary>
    /// Rebuilds the contract-description dropdown. The codes bound as values are the ones stored as
    /// descCont and tested in Page_Load.
    /// </summary>
    private void fillcombo(int srno)
    {
        DataTable dt1 = new DataTable();
        dt1.Columns.Add("id");
        dt1.Columns.Add("vlu");

        DataRow dr = null;

        // With srno 0 or the first radio option, the list has the placeholder plus four codes.
        // Each row is added before it is filled by index, so the row order fixes the indices.
        if (rblWC.SelectedIndex == 0 || srno==0)
        {
            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[0]["id"] = "select";
            dt1.Rows[0]["vlu"] = "select";


            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[1]["id"] = "CGG5";
            dt1.Rows[1]["vlu"] = "Works contract where the cost of goods involved in execution of works contract does not exceed five percent of the total contract amount.";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[2]["id"] = "CRCR";
            dt1.Rows[2]["vlu"] = "Works contract relating to construction and repair of roads, runways, bridges, dams, drains excluding sewerage system, tunnels, canals, channels, barrages,railway tracks, causeways, sub ways, diversion, spill ways, boundary walls, buildings and water harvesting system.";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[3]["id"] = "ARVP";
            dt1.Rows[3]["vlu"] = "Works contract awarded by Rajasthan Vidhyut Prasaran Nigam Ltd., Jaipur Vidhyut Vitaran Nigam Ltd., Ajmer Vidhyut Vitaran Nigam Ltd., Jodhpur Vidhyut Vitaran Nigam Ltd.";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[4]["id"] = "OTWS";
            dt1.Rows[4]["vlu"] = "Any other kind of works contract not covered by item number 1 to 3 above.";

        }
        else if(rblWC.SelectedIndex==1)
        {
            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[0]["id"] = "select";
            dt1.Rows[0]["vlu"] = "select";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[1]["id"] = "CG5O";
            dt1.Rows[1]["vlu"] = "Works contract where the cost of goods involved in execution of works contract does not exceed five percent of the total contract amount.";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[2]["id"] = "CCRO";
            dt1.Rows[2]["vlu"] = "Works contract relating to construction and repair of roads, runways, bridges, dams, tunnels, canals, channels, barrages, railway tracks, causeways, sub ways, diversion, spill ways, drains excluding sewerage system.";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[3]["id"] = "CRBO";
            dt1.Rows[3]["vlu"] = "Works contract related to construction and repair of buildings, boundary walls, sewerage system, sewerage treatment plant, water supply works and water harvesting structures.";

            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[4]["id"] = "RVPO";
            dt1.Rows[4]["vlu"] = "Works contract awarded by Rajasthan Vidhyut Prasaran Nigam Ltd., Jaipur Vidhyut Vitran Nigam Ltd., Ajmer Vidhyut Vitran Nigam Ltd., Jodhput Vidhyut Vitran Nigam Ltd.";
          
            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[5]["id"] = "NEEO";
            dt1.Rows[5]["vlu"] = "Works contract related to setting up of new enterprise or expansion of existing enterprise manufacturing fertilizer within the State with minimum investment of Rs.2500 Crore.";
         
            dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[6]["id"] = "OTOS";
            dt1.Rows[6]["vlu"] = "Any other kind of works contract not covered by item number 1 to 5 above.";
        }
        // DataBind replaces all items, so any earlier selection is lost and callers must set
        // SelectedValue afterwards, as fillFormData does.
        ddl1.DataValueField = "id";
        ddl1.DataTextField = "vlu";
        ddl1.DataSource = dt1;
        ddl1.DataBind();
          

     
    }
    /// <summary>
    /// Loads saved record SNO into every control, rebuilds the dropdown for its radio choice, sets
    /// proof rows and checkboxes, and stores the record's EntryId in session.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // Query type 1 with client, user and serial returns the saved form; the "~"-separated
        // names are paired with the following values in order.
        dst = dcn.FillDataset("usp_rvt_wt1_online", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId,SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // A second connection built with (0, 0) reads the address table rather than the
                // form data.
                dataConnSQL clsCon = new dataConnSQL(0, 0);
                int intBillAddressid = 0;
                int intDeliveryAddressid = 0;



                // A blank Addressid leaves the id at 0, and HdnAddId is then set to "0", which
                // lets MasterDetail fill default addresses on postback.
                if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                    intBillAddressid = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);




                // Single quotes in the client code are doubled before being placed in the SQL
                // text.
                DataSet dsfill = clsCon.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + intBillAddressid, System.Data.CommandType.Text);
                String address = "";
                if (dsfill.Tables[0].Rows.Count > 0)
                {
                    if (dsfill.Tables[0].Rows[0]["hno"].ToString() != "")
                        address = dsfill.Tables[0].Rows[0]["hno"].ToString() + ",";
                    txtBuilding.Text = address + dsfill.Tables[0].Rows[0]["bunm"].ToString();
                    txtArea.Text = dsfill.Tables[0].Rows[0]["area"].ToString();
                    txtLocality.Text = dsfill.Tables[0].Rows[0]["street"].ToString();
                    txtCity.Text = dsfill.Tables[0].Rows[0]["city"].ToString();
                    txtPin.Text = dsfill.Tables[0].Rows[0]["pin"].ToString();
                    txtState.Text = dsfill.Tables[0].Rows[0]["state"].ToString();
                    // Unlike MasterDetail, the telephone box is filled from the mobile column
                    // here.
                    txtTel.Text = dsfill.Tables[0].Rows[0]["mobile"].ToString();
                    txtFaxNo.Text = dsfill.Tables[0].Rows[0]["fax"].ToString();
                    txtEmail.Text = dsfill.Tables[0].Rows[0]["mailid1"].ToString();

                    // Strips one leading or trailing comma from the joined building text, so hno
                    // "12" with an empty bunm becomes "12" rather than "12,".
                    if (txtBuilding.Text.EndsWith(","))
                        txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                    if (txtBuilding.Text.StartsWith(","))
                        txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
                }

                // Recording the loaded address id keeps MasterDetail from replacing these fields
                // on later postbacks, and SaveData sends it as @AddressId.
                HdnAddId.Value = Convert.ToString(intBillAddressid);

                dsfill = clsCon.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + intDeliveryAddressid, System.Data.CommandType.Text);

                if (dsfill.Tables[0].Rows.Count > 0)
                {
                    if (dsfill.Tables[0].Rows[0]["hno"].ToString() != "")
                        address = dsfill.Tables[0].Rows[0]["hno"].ToString() + ",";

                }


                Txt_DealerName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);
                txtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status"]);

                // Dates are shown as dd-MMM-yyyy and blank values leave the box empty; SaveData
                // parses this text back with Convert.ToDateTime.
                if (dst.Tables[0].Rows[0]["periodFrom"].ToString().Trim() != "")
                    dtPeriodFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["periodFrom"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["periodTo"].ToString().Trim() != "")
                    dtPeriodTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["periodTo"]).ToString("dd-MMM-yyyy");


                if (dst.Tables[0].Rows[0]["WOdt"].ToString().Trim() != "")
                    txtWOdt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["WOdt"]).ToString("dd-MMM-yyyy");

                txtWOC.Text = Convert.ToString(dst.Tables[0].Rows[0]["WOC"]);
                t1.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameAW"]);
                t2.Text = Convert.ToString(dst.Tables[0].Rows[0]["AddAW"]);

                // The radio choice is restored before fillcombo so the matching list is bound. The
                // stored descCont must be one of the values just bound, or setting SelectedValue
                // throws.
                if (dst.Tables[0].Rows[0]["optwc"] != DBNull.Value)
                    rblWC.SelectedValue = dst.Tables[0].Rows[0]["optwc"].ToString();

                fillcombo(SrNo);
                ddl1.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["descCont"]);
                if (dst.Tables[0].Rows[0]["dtAW"].ToString().Trim() != "")
                    t3.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtAW"]).ToString("dd-MMM-yyyy");

                t4.Text = Convert.ToString(dst.Tables[0].Rows[0]["Period_Contract"]);


                // The "########" format rounds to a whole number and prints nothing for zero, so
                // 1234.56 shows as "1235" and 0 shows as an empty box.
                if (dst.Tables[0].Rows[0]["Tot_value"].ToString() != "")
                    t5.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Tot_value"]).ToString("########");

                t6.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place_Execution"]);
                t7.Text = Convert.ToString(dst.Tables[0].Rows[0]["Rate"]);



                if (dst.Tables[0].Rows[0]["Exemption_fee"].ToString() != "")
                    t8.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Exemption_fee"]).ToString("########");

                if (dst.Tables[0].Rows[0]["LateFee"].ToString() != "")
                    txtExemFeeAmt.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["LateFee"]).ToString("########");

                TxtChallanNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["ChallanNo"]);
                if (dst.Tables[0].Rows[0]["dtChallan"].ToString().Trim() != "")
                    TxtVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtChallan"]).ToString("dd-MMM-yyyy");

                TxtBankName.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankName"]);
                TxtTreasury.Text = Convert.ToString(dst.Tables[0].Rows[0]["Treasury"]);

                txtWO.Text = Convert.ToString(dst.Tables[0].Rows[0]["workO"]);

                // isSubmitP holds the radio index that SaveData sends; index 1 hides proof rows
                // tr0 to tr3 just below.
                rbl1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["isSubmitP"]);

                if (dst.Tables[0].Rows[0]["payMode"] != DBNull.Value)
                    rbl2.SelectedValue = dst.Tables[0].Rows[0]["payMode"].ToString();


                if (rbl1.SelectedIndex == 1)
                {
                    tr0.Style[HtmlTextWriterStyle.Display] = "none";
                    tr1.Style[HtmlTextWriterStyle.Display] = "none";
                    tr2.Style[HtmlTextWriterStyle.Display] = "none";
                    tr3.Style[HtmlTextWriterStyle.Display] = "none";

                }

                // Each stored proof name is shown after the 14-character prefix "File Attached-",
                // which SaveData removes to recover the name when no new file is uploaded.
                if (dst.Tables[0].Rows[0]["Proof1"].ToString() != "")
                {
                    chk1.Checked = true;
                    sp2.InnerText = "File Attached-" + dst.Tables[0].Rows[0]["Proof1"].ToString();
                }
                if (dst.Tables[0].Rows[0]["Proof2"].ToString() != "")
                {
                    chk2.Checked = true;
                    sp3.InnerText = "File Attached-" + dst.Tables[0].Rows[0]["Proof2"].ToString();
                }
                if (dst.Tables[0].Rows[0]["Proof3"].ToString() != "")
                {
                    chk3.Checked = true;
                    sp4.InnerText = "File Attached-" + dst.Tables[0].Rows[0]["Proof3"].ToString();
                }
                if (dst.Tables[0].Rows[0]["Proof4"].ToString() != "")
                {
                    chk4.Checked = true;
                    sp5.InnerText = "File Attached-" + dst.Tables[0].Rows[0]["Proof4"].ToString();
                }


                // Only unchecked proofs disable their upload box; checked ones keep the enabled
                // state they already had.
                if (!chk1.Checked)
                    FU_1.Enabled = chk1.Checked;
                if (!chk2.Checked)
                    FU_2.Enabled = chk2.Checked;
                if (!chk3.Checked)
                    FU_3.Enabled = chk3.Checked;
                if (!chk4.Checked)
                    FU_4.Enabled = chk4.Checked;




                // The manual-proof flag switches between rows tr1 to tr3 and row tr4. Because this
                // runs after the rbl1 check, an unchecked flag shows tr1 to tr3 again even when
                // rbl1 hid them; tr0 stays as set above.
                chk5.Checked = Convert.ToBoolean(dst.Tables[0].Rows[0]["IsManualProof"]);
                if (!chk5.Checked)
                {
                    tr1.Style[HtmlTextWriterStyle.Display] = "inline";
                    tr2.Style[HtmlTextWriterStyle.Display] = "inline";
                    tr3.Style[HtmlTextWriterStyle.Display] = "inline";
                    tr4.Style[HtmlTextWriterStyle.Display] = "none";

                }
                else
                {
                    tr1.Style[HtmlTextWriterStyle.Display] = "none";
                    tr2.Style[HtmlTextWriterStyle.Display] = "none";
                    tr3.Style[HtmlTextWriterStyle.Display] = "none";
                    tr4.Style[HtmlTextWriterStyle.Display] = "inline";
                }

                masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);


                // SaveData reads this session value to decide which id becomes
                // Session["Masterid"].
                Session["masterSrNo"] = masterSrNo;

            }
        }
    }
    /// <summary>
    /// Sends the whole form to the stored procedure and saves uploaded files. It reads the same
    /// controls fillFormData writes, with matching date and file-name conventions.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        String valDate = string.Empty;
        String toDate = valDate;
        String frmDate = valDate;
        String pdate1 = valDate;
        String pdate4 = valDate;
        String pdate3 = valDate;
        String pdt3 = valDate;
        String pdf = valDate;
        String pdt = valDate;
        String pdate = valDate;

        // date4 receives the t8 amount, which is sent as @Exemption_fee; it is not a date.
        double ddate = 0, date4 = ddate;

        double pAmt1 = 0, pAmt2=0;                                                  





        // TryParse leaves an amount at 0 for blank or non-numeric text, so bad amounts are saved
        // as 0 rather than failing.
        double.TryParse(txtExemFeeAmt.Text, out pAmt2);
        double.TryParse(t5.Text, out pAmt1);
        double.TryParse(t8.Text, out date4);


        // Each date follows the same rule: empty text becomes null so the parameter carries no
        // date, and anything else is reparsed and reformatted as dd-MMM-yyyy. Convert.ToDateTime
        // throws FormatException on text it cannot parse.
        pdate = TxtVarDate.Text;
        if (pdate.Length == 0)
            pdate = null;
        else
            pdate = Convert.ToDateTime(pdate).ToString("dd-MMM-yyyy");


        // t3 goes to @dtAW, txtWOdt to @WOdt, dtPeriodFrom to @periodFrom and dtPeriodTo to
        // @periodTo, despite the local variable names.
        frmDate = t3.Text;
        if (frmDate.Length == 0)
            frmDate = null;
        else
            frmDate = Convert.ToDateTime(frmDate).ToString("dd-MMM-yyyy");
        toDate = txtWOdt.Text;
        if (toDate.Length == 0)
            toDate = null;
        else
            toDate = Convert.ToDateTime(toDate).ToString("dd-MMM-yyyy");
        pdf = dtPeriodFrom.Text;
        if (pdf.Length == 0)
            pdf = null;
        else
            pdf = Convert.ToDateTime(pdf).ToString("dd-MMM-yyyy");
        pdt = dtPeriodTo.Text;
        if (pdt.Length == 0)
            pdt = null;
        else
            pdt = Convert.ToDateTime(pdt).ToString("dd-MMM-yyyy");



        //---------------- upload start-----------
        string savelocation, flocation;
         savelocation = flocation = string.Empty;
        // MapPath resolves the folder relative to the page's own directory, and the folder is
        // created on first use.
        savelocation = Server.MapPath("FileUpload");
        if (!System.IO.Directory.Exists(savelocation))
            System.IO.Directory.CreateDirectory(savelocation);

        // Each non-empty upload is saved under its own file name; HttpPostedFile.SaveAs replaces
        // an existing file of the same name.
        flocation = savelocation + "\\" + FU_1.FileName.Trim();
        if (!FU_1.FileName.Trim().Equals(""))
            FU_1.PostedFile.SaveAs(flocation);
        flocation = savelocation + "\\" + FU_2.FileName.Trim();
        if (!FU_2.FileName.Trim().Equals(""))
            FU_2.PostedFile.SaveAs(flocation);
        flocation = savelocation + "\\" + FU_3.FileName.Trim();
        if (!FU_3.FileName.Trim().Equals(""))
            FU_3.PostedFile.SaveAs(flocation);
        flocation = savelocation + "\\" + FU_4.FileName.Trim();
        if (!FU_4.FileName.Trim().Equals(""))
            FU_4.PostedFile.SaveAs(flocation);


        // Proof names for the four parameters: a new upload's name wins, otherwise the name is
        // taken from the span text after its 14-character prefix. For example, "File
        // Attached-bill.pdf" gives "bill.pdf". An unchecked box sends an empty name.
        if (chk1.Checked == true)
        {
            pdt3 = FU_1.FileName;
            if (pdt3.Equals(""))
            {
                String file1 = "";
                if (!sp2.InnerText.Equals(""))
                {
                    file1 = sp2.InnerText.Substring(14, sp2.InnerText.Length - 14);
                    pdt3 = file1;
                }
            }
        }
        // chk2 with FU_2 and sp3 fills pdate3, which is sent as @Proof2.
        if (chk2.Checked == true)
        {
            pdate3 = FU_2.FileName;
            if (pdate3.Equals(""))
            {
                String file1 = "";
                if (!sp3.InnerText.Equals(""))
                {
                    file1 = sp3.InnerText.Substring(14, sp3.InnerText.Length - 14);
                    pdate3 = file1;
                }
            }
        }
        // chk3 with FU_3 and sp4 fills pdate4, which is sent as @Proof3.
        if (chk3.Checked == true)
        {
            pdate4 = FU_3.FileName;
            if (pdate4.Equals(""))
            {
                String file1 = "";
                if (!sp4.InnerText.Equals(""))
                {
                    file1 = sp4.InnerText.Substring(14, sp4.InnerText.Length - 14);
                    pdate4 = file1;
                }
            }
        }
        // chk4 with FU_4 and sp5 fills pdate1, which is sent as @Proof4.
        if (chk4.Checked == true)
        {
            pdate1 = FU_4.FileName;
            if (pdate1.Equals(""))
            {
                String file1 = "";
                if (!sp5.InnerText.Equals(""))
                {
                    file1 = sp5.InnerText.Substring(14, sp5.InnerText.Length - 14);
                    pdate1 = file1;
                }
            }

        }



        // The names string and the values are paired by position, 35 of each, so any added field
        // must go into both lists at the same place. No @QryType is passed on this call.
        dcn.ExecNonQry("usp_rvt_wt1_online", 
        "@ClientId~@UserId~@Srno~@AssYear~@PartyCode~@AddressId~@DealerName~@Status~@periodFrom~@periodTo~@WOdt~@NameAW~@AddAW~@descCont~@dtAW~@Period_Contract~@Tot_value~@Place_Execution~@Rate~@Exemption_fee~@LateFee~@ChallanNo~@dtChallan~@BankName~@Treasury~@isSubmitP~@Proof1~@Proof2~@Proof3~@Proof4~@IsManualProof~@workO~@payMode~@WOC~@optwc",
          sCodeNo, sUserId,SrNo, AssYear, PartyCode, HdnAddId.Value, Txt_DealerName.Text, txtStatus2.Text, pdf, pdt, toDate, t1.Text, t2.Text,
          ddl1.SelectedValue, frmDate, t4.Text, pAmt1, t6.Text, t7.Text, date4, pAmt2, TxtChallanNo.Text, pdate,
          TxtBankName.Text, TxtTreasury.Text, rbl1.SelectedIndex, pdt3, pdate3, pdate4, pdate1, chk5.Checked, txtWO.Text, rbl2.SelectedValue,
          txtWOC.Text, rblWC.SelectedValue);





        // Query type 11 with client and user returns a row whose EntryId becomes masterid; with no
        // rows, Rows[0] throws.
        dst = dcn.FillDataset("usp_rvt_wt1_online", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);

        masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);






        // New records, or saves made without a loaded record, report the read-back id. Edits
        // report the loaded EntryId, stored as a string here but as an int in the other branch.
        if (SrNo == 0 || Session["masterSrNo"] == null)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["masterSrNo"].ToString();


        string str = dcn.LastError;

    }
    protected void DDLSRNO_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Saves, then removes ExitSrno so Page_Load no longer falls back to it, then leaves for the
    /// permanent-info page.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("ExitSrno");
        goToPinfo();
    }

    /// <summary>
    /// Each navigation handler saves first; Response.Redirect ends the current response, so nothing
    /// after it runs.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATWt1_grid1.aspx");
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATWt1_grid2.aspx");


    }
    /// <summary>
    /// Sets the session values listed here, copies the full assessment year into FinancialYear,
    /// then redirects with the client id in the query string.
    /// </summary>
    protected void goToPinfo()
    {
        Session["VATqtr"] = "1";
        Session["VatFNO"] = "10";
        Session["AssYear"] = AssYear;
        Session["VatForCheck"] = "1";
        Session["FinancialYear"] = Session["ITAssYear"];
        Response.Redirect("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx?Codeno=" + Session["ClientId"].ToString());

    }
    /// <summary>
    /// Saves and then opens the branches page.
    /// </summary>
    protected void btnBranch_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATWt1_Branches.aspx");
    }
    /// <summary>
    /// Saves and then returns to the forms default page with softNo=6 in the query string.
    /// </summary>
    protected void Button2_Click1(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
