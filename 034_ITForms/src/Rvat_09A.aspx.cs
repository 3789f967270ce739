/*
 * Drives the CST-9A form page. Each request reads the client, user, assessment year, party and
 * serial number from session. On first load it fills the dealer name list, registration number,
 * two address blocks, business style and GIR number from client master data, then overwrites them
 * with the saved record when a serial number exists. Every `dataConnSQL` here is built from
 * `AssYear`, so `Page_Load` must set it before any query runs. Saving sends all fields to
 * `usp_rvt_CST9A` and raises the data layer's `LastError` as an exception; the submit button then
 * redirects, while the first radio list's handler saves and reloads in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForms_Rvat_09A : System.Web.UI.Page
{
    #region "Variables"
    /// <summary>
    /// Holds only the first four characters of the session assessment year; every `dataConnSQL`
    /// constructor parses it with `Convert.ToInt32`, so it must be numeric.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    /// <summary>
    /// Shared by every query in the page; each `FillDataset` call replaces it, so a result must be
    /// read before the next query runs.
    /// </summary>
    private DataSet dst;
    private dataConnSQL dcn;
    private frontEndFunctions frn = new frontEndFunctions(2);
    int SrNo;
    #endregion

    /// <summary>
    /// Runs on every request, postbacks included; any missing session key here throws from
    /// `ToString()`.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Resets to the first tab on every request, postbacks too.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc clsit = new Cls_ITServe_GenFunc();
        clsit.SetPageTitles("FORM CST-9A", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        // Needs at least four characters, e.g. "2014-15" gives "2014".
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // `Convert.ToInt32` turns a missing session value into 0, so `ExitSrNo` is used only when
        // no `EditSrNo` is set.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (SrNo == 0) SrNo = Convert.ToInt32(Session["ExitSrNo"]);
        SetJavaScript();
        // Fills fields only on first load, so postbacks keep what the user typed.
        if (!IsPostBack)
        {
            MasterDetail();
            if(SrNo>0)
                fillFormData(SrNo);

        }
        // Applied after any fill and on every postback, binding each address picker to its hidden
        // id and its block of text boxes.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo, txtBuilding1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);
    }

    /// <summary>
    /// Prefills names, registration number, both address blocks, business style and GIR number from
    /// client master tables before any saved record is loaded.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        Function mSrc1 = new Function();
        DataTable dt1 = mSrc1.GetClientAddres(sCodeNo ?? "", 7);
        // Keeps the name table because `dt1` is reused for the address lookup and restored at the
        // business-style step.
        DataTable dtName = dt1;
        if (dt1.Rows.Count > 0)
        {
            // Adds the two names only when the list is empty; their values "0" and "1" are what
            // `DealerName` saves and restores.
            if (DropDownList1.Items.Count == 0 )
            {
                DropDownList1.Items.Add(new ListItem(dt1.Rows[0]["businessnm"].ToString(), "0"));
                DropDownList1.Items.Add(new ListItem(dt1.Rows[0]["namert"].ToString(), "1"));
            }
            txtvrn.Text = dt1.Rows[0]["cstno"].ToString();
        }
        dt1 = mSrc1.GetClientAddres(sCodeNo ?? "", 2);
        if (dt1.Rows.Count > 0)
        {
            // Joins house number and building with a comma; the trailing comma left by an empty
            // building name is trimmed below, e.g. "12," becomes "12".
            txtBuilding.Text = dt1.Rows[0]["hno"].ToString() + "," + dt1.Rows[0]["Bunm"].ToString(); ;
            txtArea.Text = dt1.Rows[0]["area"].ToString();
            txtLocality.Text = dt1.Rows[0]["street"].ToString();
            txtCity.Text = dt1.Rows[0]["city"].ToString();
            txtPin.Text = dt1.Rows[0]["pin"].ToString();
            txtState.Text = dt1.Rows[0]["state"].ToString();
            // The first block's telephone appends the mobile number, while the second block below
            // takes only `phone1`.
            txtTel.Text = dt1.Rows[0]["phone1"].ToString()+" "+ dt1.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt1.Rows[0]["fax"].ToString();
            txtEmail.Text = dt1.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // This id is what `SaveData` sends as `@Addressid`; both blocks start from the same
            // address row.
            HdnAddId.Value = dt1.Rows[0]["addressid"].ToString();
            txtBuilding1.Text = dt1.Rows[0]["hno"].ToString() + "," + dt1.Rows[0]["Bunm"].ToString(); ;
            txtArea1.Text = dt1.Rows[0]["area"].ToString();
            txtLocality1.Text = dt1.Rows[0]["street"].ToString();
            txtCity1.Text = dt1.Rows[0]["city"].ToString();
            txtPin1.Text = dt1.Rows[0]["pin"].ToString();
            txtState1.Text = dt1.Rows[0]["state"].ToString();
            txtTel1.Text = dt1.Rows[0]["phone1"].ToString();
            txtFaxNo1.Text = dt1.Rows[0]["fax"].ToString();
            txtEmail1.Text = dt1.Rows[0]["mailid1"].ToString();
            if (txtBuilding1.Text.Trim().EndsWith(",")) txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);
            HdnAddId1.Value = dt1.Rows[0]["addressid"].ToString();
        }
        dt1 = dtName;
        // Query type 1 with form type "P" returns the permanent record holding the business style
        // code.
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@FormType", 1, sCodeNo, "P");
        if (dst.Tables.Count > 0)
        {
            // Needs a name row, a permanent row and a non-empty code; otherwise the text is left
            // as it was. Codes 1 to 17 each prefix a label to the business name, e.g. "2" gives
            // "Manufacturing , " plus the name, and any other code clears the text.
            if (dt1.Rows.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["BusinessStyle"].ToString() != "")
                if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "1")
                    txtStyleBusiness.Text = "Export , "+dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "2")
                    txtStyleBusiness.Text = "Manufacturing , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "3")
                    txtStyleBusiness.Text = "Manufacturing & Trading , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "4")
                    txtStyleBusiness.Text = "Retail Trading , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "5")
                    txtStyleBusiness.Text = "Whole sale Business , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "6")
                    txtStyleBusiness.Text = "Whole sale Cum Retail , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "7")
                    txtStyleBusiness.Text = "Construction Business , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "8")
                    txtStyleBusiness.Text = "Service Provider , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "9")
                    txtStyleBusiness.Text = "Financing Service , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "10")
                    txtStyleBusiness.Text = "Shares & Brokerage , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "11")
                    txtStyleBusiness.Text = "Import , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "12")
                    txtStyleBusiness.Text = "Lessor , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "13")
                    txtStyleBusiness.Text = "Lessee , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "14")
                    txtStyleBusiness.Text = "Work Contractor , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "15")
                    txtStyleBusiness.Text = "Commission Agent , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "16")
                    txtStyleBusiness.Text = "Hire Purchase , " + dt1.Rows[0]["businessnm"].ToString();
                else if (dst.Tables[0].Rows[0]["BusinessStyle"].ToString() == "17")
                    txtStyleBusiness.Text = "Transfer of right to use any goods , " + dt1.Rows[0]["businessnm"].ToString();
                else
                    txtStyleBusiness.Text = "";
        }
        // Form type "R" returns the row holding the GIR number.
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@ClientId~@FormType", 1, sCodeNo, "R");
        if (dst.Tables.Count > 0 )
        {
            // Copies the GIR number only into an empty box, so a value already shown is kept.
            if (dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["GIRNo"].ToString() != ""  && txtGIRno.Text=="")
                txtGIRno.Text = dst.Tables[0].Rows[0]["GIRNo"].ToString();
        }
    }

    /// <summary>
    /// Called on every request, before the first-load check.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDigitText(txtRs);
    }

    /// <summary>
    /// Loads the saved record for this client, user and serial number, and overwrites what
    /// `MasterDetail` filled; nothing changes when no row comes back.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_CST9A","@QryType~@ClientId~@UserId~@SrNo",1,sCodeNo,sUserId,SNO);
        if (dst.Tables.Count>0 && dst.Tables[0].Rows.Count > 0)
        {

            // A separate connection, unrelated to the assessment year, reads the `pmadd` address
            // table with plain SQL text.
            dataConnSQL dts = new dataConnSQL(0, 0);
            int addr = 0;
            int addr1 = 0;
            // An empty Addressid leaves 0, which then goes into the query and into HdnAddId.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "") {
                addr = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            }
           
            if (dst.Tables[0].Rows[0]["Addressid1"].ToString() != "") {
                addr1 = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid1"]);
            }
            // Doubles single quotes so the code number stays one SQL literal, e.g. `O'N` becomes
            // `O''N`; the address ids are ints and are embedded as they are.
            string safeCodeNo = (sCodeNo ?? "").Replace("'", "''");
            DataSet dst4 = dts.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + addr + "", CommandType.Text);
            string stradd = "";
            // With no matching address row the boxes keep the master values, yet `HdnAddId` still
            // takes the stored id (or 0) below.
            if (dst4.Tables[0].Rows.Count > 0)
            {
                // The comma is added only after a non-empty house number, and both end commas are
                // trimmed, e.g. empty house number with "Tower" gives "Tower".
                if (dst4.Tables[0].Rows[0]["hno"].ToString() != "") { stradd = dst4.Tables[0].Rows[0]["hno"].ToString() + ","; }
                txtBuilding.Text = stradd + dst4.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dst4.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dst4.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dst4.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dst4.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dst4.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dst4.Tables[0].Rows[0]["phone1"].ToString() + " " + dst4.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dst4.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dst4.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding.Text.EndsWith(",")) { txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1); }
                if (txtBuilding.Text.StartsWith(",")) { txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1); }
                
            }
            HdnAddId.Value = Convert.ToString(addr);
            // Same lookup and formatting for the second address block, keyed by `Addressid1`.
            DataSet dst5 = dts.FillDataset("select hno,bunm,area,street,city,pin,state,phone1,fax,mailid1,mobile from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + addr1 + "", CommandType.Text);

            stradd = "";
            if (dst5.Tables[0].Rows.Count > 0)
            {
                if (dst5.Tables[0].Rows[0]["hno"].ToString() != "") { stradd = dst5.Tables[0].Rows[0]["hno"].ToString() + ","; }
                txtBuilding1.Text = stradd + dst5.Tables[0].Rows[0]["bunm"].ToString();
                txtArea1.Text = dst5.Tables[0].Rows[0]["area"].ToString();
                txtLocality1.Text = dst5.Tables[0].Rows[0]["street"].ToString();
                txtCity1.Text = dst5.Tables[0].Rows[0]["city"].ToString();
                txtPin1.Text = dst5.Tables[0].Rows[0]["pin"].ToString();
                txtState1.Text = dst5.Tables[0].Rows[0]["state"].ToString();
                txtTel1.Text = dst5.Tables[0].Rows[0]["phone1"].ToString()+" "+ dst5.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo1.Text = dst5.Tables[0].Rows[0]["fax"].ToString();
                txtEmail1.Text = dst5.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding1.Text.EndsWith(",")) { txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1); }
                if (txtBuilding1.Text.StartsWith(",")) { txtBuilding1.Text = txtBuilding1.Text.Substring(1, txtBuilding1.Text.Length - 1); }

            }
            HdnAddId1.Value = Convert.ToString(addr1);

            txtCircle.Text=Convert.ToString(dst.Tables[0].Rows[0]["Circle"]);
            // Expects "0" or "1", the values given to the two names in `MasterDetail`.
            DropDownList1.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);
            txtStyleBusiness.Text = Convert.ToString(dst.Tables[0].Rows[0]["Stylebusiness"]);
            txtvrnwith.Text= Convert.ToString(dst.Tables[0].Rows[0]["vrnWith"]);
            txtDealerName1.Text= Convert.ToString(dst.Tables[0].Rows[0]["DealerName1"]);
            txtGIRno.Text= Convert.ToString(dst.Tables[0].Rows[0]["GIRno"]);
            txtBearingNo.Text= Convert.ToString(dst.Tables[0].Rows[0]["BearingNo"]);
            // The `#` format shows whole units only and rounds the fraction, e.g. 1234.56 shows
            // "1235", and 0 shows an empty box.
            if (dst.Tables[0].Rows[0]["Rs"].ToString() != "") txtRs.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Rs"]).ToString("########");
            txtReceived.Text= Convert.ToString(dst.Tables[0].Rows[0]["Received"]);
            txtFornno.Text = Convert.ToString(dst.Tables[0].Rows[0]["FormNo"]);
            txtformto.Text = Convert.ToString(dst.Tables[0].Rows[0]["BooksTo"]);
            // Each `Opt` column must hold a valid index for its list; `Convert.ToInt16` cannot
            // convert a database null.
            rblIWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe"]);
            rblIWe1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe1"]);
            rblMyour.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour"]);
            rblIWe2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe2"]);
            rblmeus1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmeous"]);
            rbliwe3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe3"]);
            rbliwe4.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe4"]);
            rbloptIwe5.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIwe5"]);
            rblMyour1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour1"]);
            rblMyour3.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Optmyour3"]);
            rblSignStatus.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["SignatureStatus"]);
        }
    }

    /// <summary>
    /// Writes the whole form as one record under the current `SrNo`. No query type is passed,
    /// unlike the reads.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        double Rs = 0;
        // A value that does not parse, e.g. "12a", is saved as 0.
        double.TryParse(txtRs.Text,out Rs);
        // Names in the `~`-joined list pair with the values by position, so a new field must go
        // into both at the same place.
        dcn.ExecNonQry("usp_rvt_CST9A",
            "@ClientId~@UserId~@SrNo~@AssYear~@PartyCode~@Addressid~@Addressid1~@Circle~@OptIwe~@OptIwe1~@Stylebusiness~@DealerName~@vrn~@vrnWith~@GIRno~@Optmyour~@OptIwe2~@DealerName1~@Optmeous~@OptIwe3~@OptIwe4~@BearingNo~@Rs~@OptIwe5~@Optmyour1~@Optmyour3~@SignatureStatus~@Received~@FormNo~@BooksTo",
            sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, HdnAddId1.Value,
            txtCircle.Text,rblIWe.SelectedIndex, rblIWe1.SelectedIndex, txtStyleBusiness.Text, DropDownList1.SelectedValue, txtvrn.Text,
            txtvrnwith.Text, txtGIRno.Text, rblMyour.SelectedIndex, rblIWe2.SelectedIndex, txtDealerName1.Text, rblmeus1.SelectedIndex, rbliwe3.SelectedIndex,
            rbliwe4.SelectedIndex, txtBearingNo.Text,Rs,rbloptIwe5.SelectedIndex,rblMyour1.SelectedIndex,rblMyour3.SelectedIndex,rblSignStatus.SelectedIndex,
            txtReceived.Text,txtFornno.Text,txtformto.Text);
        // The data layer reports failure through `LastError` instead of throwing; throwing here
        // stops both callers before they redirect or reload.
        string strRes = dcn.LastError;
        if (!string.IsNullOrEmpty(strRes)) throw new Exception(strRes);
    }

    /// <summary>
    /// Saves, forgets the in-progress serial so the next visit starts without it, then leaves the
    /// form.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // If this throws, `ExitSrNo` stays in session and no redirect happens.
        SaveData();
        Session.Remove("ExitSrNo");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Makes the nine dependent lists follow the first: index 0 sets all to 0, any other index sets
    /// all to 1. The signature list is not touched.
    /// </summary>
    protected void rblIWe_SelectedIndexChanged(object sender, EventArgs e)
    {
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
            rblMyour3.SelectedIndex = 1;

        }
        // Locks the dependent lists so they can only change through the first list.
        rblIWe1.Enabled = false;
        rblMyour.Enabled = false;
        rblIWe2.Enabled = false;
        rblmeus1.Enabled = false;
        rbliwe3.Enabled = false;
        rbliwe4.Enabled = false;
        rbloptIwe5.Enabled = false;
        rblMyour1.Enabled = false;
        rblMyour3.Enabled = false;
        // For a new form this saves with `SrNo` 0.
        SaveData();
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 11 lists records for this client and user; when `SrNo` is still 0 it takes
        // the serial from the first row.
        dst = dcn.FillDataset("usp_rvt_CST9A", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        if (SrNo == 0 && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count>0 && dst.Tables[0].Rows[0]["SrNo"].ToString()!="")
            SrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SrNo"]);
        // Reloads the form from the database, so the fields show what was just saved.
        fillFormData(SrNo);
        // Keeps the serial in session so later postbacks, where `EditSrNo` is 0, save the same
        // record instead of serial 0.
        Session["ExitSrNo"] = SrNo;
    }
}
