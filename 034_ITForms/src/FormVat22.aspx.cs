/*
 * Backs the FORM VAT-22 page. It reads the client, assessment year, party, user and record number
 * from session and prefills the form from the client's stored addresses, setup and bank details.
 * When a record number is set, it then overwrites those defaults with the saved record from
 * usp_rvt_22. Page_Load loads data only on the first request, so later postbacks keep the posted
 * control values. Saving goes the other way: SaveData normalises dates and the amount and sends
 * every field to usp_rvt_22, and Button1_Click redirects only when the connection reports no
 * error.
 */
using System;
using System.Web.UI;
using CalriMex.CommFunctions;
using System.Data;

public partial class FormVat22 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Holds only the first four characters of the session's assessment year, parsed as an integer
    /// for the database connections and for the 2014 switch in Page_Load.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// Record number being edited, read from session on every request; a value of 0 after both
    /// session lookups leaves the form showing only the prefilled defaults.
    /// </summary>
    int SrNo = 1;
    /// <summary>
    /// Set by MasterDetail when a permanent IFSC exists, so that fillFormData does not replace it;
    /// it starts empty on each request because the page object is created anew.
    /// </summary>
    string BankIFSCNo = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc genFunc = new Cls_ITServe_GenFunc();
        genFunc.SetPageTitles("FORM VAT-22", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ClientId"].ToString();
        // Requires the session year to have at least four characters, otherwise Substring throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 returns 0 for a missing session entry, and that 0 is what triggers the
        // fallback to ExitSrNo below.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrNo"]);
        // Runs on every request, postbacks included, before any data is loaded.
        SetJavaScript();
        // Defaults and saved values are loaded only on the first request; on a postback the
        // controls already carry the user's entries and reloading would overwrite them.
        if (!IsPostBack)
        {
            // MasterDetail must run before fillFormData: the saved record then overwrites the
            // defaults field by field, and the BankIFSCNo set here decides whether the saved IFSC
            // is shown.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo,
             txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin,
             txtState, txtTel, txtFaxNo, txtEmail);

        // Years after 2014 (for example "2015" parses to 2015) show the point 5A and 5B panels and
        // the refund subheading; for 2014 or earlier both panels are hidden and the subheading is
        // left unchanged.
        if (Convert.ToInt32(AssYear) > 2014)
        {
            LblSubHeading.Text = "[See Rule 27(1)(d) and 27(2)(d)]<br />Application for refund by a person or unregistered dealer";
            PnlPoint5A.Style.Add(HtmlTextWriterStyle.Display, "inline");
            PnlPoint5B.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            PnlPoint5A.Style.Add(HtmlTextWriterStyle.Display, "none");
            PnlPoint5B.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
    }

    /// <summary>
    /// Applies the date helper to each date box and the digit helper to the amount, TxtP5AI and
    /// TxtP5BIV; TxtP5AIII, TxtP5BI, TxtP5BII, TxtP5BV and TxtP5BVI get neither.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(this.TxtDTDate_of_order);
        frn.SetDateText(this.TxtDTDate_of_order2);
        frn.SetDateText(this.TxtDTPeriodFrom);
        frn.SetDateText(this.TxtDTPeriodTo);
        frn.SetDateText(this.txtdate1);
        frn.SetDateText(this.txtdate2);
        frn.SetDigitText(this.TxtAmount);
        frn.SetDateText(this.TxtP5AII);
        frn.SetDigitText(this.TxtP5AI);
        frn.SetDateText(this.TxtP5BIII);
        frn.SetDigitText(this.TxtP5BIV);
    }
    /// <summary>
    /// Shared result and connection used by MasterDetail, fillFormData and SaveData; each of these
    /// assigns dcn anew, and Button1_Click reads the one SaveData left behind.
    /// </summary>
    DataSet dst;
    dataConnSQL dcn;

    /// <summary>
    /// Fills the defaults from five lookups in order: client main address, business address, the
    /// user's return place, the permanent bank account and the permanent IFSC. Each lookup writes
    /// its controls only when it returns a row, so a missing row leaves those boxes as they were.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(Convert.ToInt32(reqData.dbITServe), Convert.ToInt32(AssYear));
        CalriMex.Function.Function objfunction = new CalriMex.Function.Function();
        System.Data.DataTable DTClienAdd;
        DTClienAdd = objfunction.GetClientAddres(sCodeNo, Convert.ToInt32(ITServeAdrType.ClientMain));

        if (DTClienAdd.Rows.Count > 0)
        {
            txtDealer.Text = DTClienAdd.Rows[0]["businessnm"].ToString();
            txtname1.Text = DTClienAdd.Rows[0]["namert"].ToString();
            txtstatus1.Text = DTClienAdd.Rows[0]["desig"].ToString();
            txtname2.Text = DTClienAdd.Rows[0]["namert"].ToString();
            txtstatus2.Text = DTClienAdd.Rows[0]["desig"].ToString();
            string s = "";
            string sCat = "";
            sCat = DTClienAdd.Rows[0]["Statu"].ToString().Trim();
            if (sCat == "01")
                s = "Sole Proprietor";
            if (sCat == "03")
                s = "Karta";

            // For status "01", the signer names and designations just set from namert and desig
            // are replaced with the Name column and "Sole Proprietor".
            if (sCat == "01")
            {
                txtname1.Text = txtname2.Text = DTClienAdd.Rows[0]["Name"].ToString().Trim();
                txtstatus1.Text = txtstatus2.Text = s;
            }
        }
        //-------------Bussiness Address ------
        DataTable DTBusiAdd;
        DTBusiAdd = objfunction.GetClientAddres(sCodeNo, Convert.ToInt32(ITServeAdrType.BusinessPlace));
        if (DTBusiAdd.Rows.Count > 0)
        {
            txtBuilding.Text = DTBusiAdd.Rows[0]["hno"].ToString() + "," + DTBusiAdd.Rows[0]["Bunm"].ToString();
            txtArea.Text = DTBusiAdd.Rows[0]["area"].ToString();
            txtLocality.Text = DTBusiAdd.Rows[0]["street"].ToString();
            txtCity.Text = DTBusiAdd.Rows[0]["city"].ToString();
            txtPin.Text = DTBusiAdd.Rows[0]["pin"].ToString();
            txtState.Text = DTBusiAdd.Rows[0]["state"].ToString();
            txtTel.Text = DTBusiAdd.Rows[0]["phone1"].ToString() + " " + DTBusiAdd.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = DTBusiAdd.Rows[0]["fax"].ToString();
            txtEmail.Text = DTBusiAdd.Rows[0]["mailid1"].ToString();
            // The comma is always inserted, so an empty Bunm leaves a trailing comma that this
            // check removes: hno "12" with an empty Bunm gives "12," and then "12".
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // SaveData sends this hidden value as @Addressid, so it must match whichever address
            // filled the boxes.
            HdnAddId.Value = DTBusiAdd.Rows[0]["addressid"].ToString();
        }
        //-------------Bussiness Address--------

        dst = dcn.FillDataset(@"select ReturnPlace from tbl_rvt_Setup where UserId='" + (sUserId ?? "").Replace("'", "''") + "'",
                                                                    CommandType.Text);
        // Both place boxes take the user's ReturnPlace only when a non-empty one is stored.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 &&
            dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            txtplace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            txtplace2.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }
        // Both signing dates default to today in the server's short date format; fillFormData
        // replaces them only when the saved record holds a date.
        txtdate1.Text = DateTime.Now.ToShortDateString();
        txtdate2.Text = DateTime.Now.ToShortDateString();

        // FormType "P" returns the permanent info row holding BankId; a blank id or -1 means no
        // linked bank, and the bank boxes stay empty.
        this.dst = this.dcn.FillDataset("usp_rvt_PermanentInfo",
          "@QryType~@FormType~@ClientId", 1, "P", this.sCodeNo);
        
        if (this.dst.Tables.Count > 0 && this.dst.Tables[0].Rows.Count > 0 &&
            dst.Tables[0].Rows[0]["BankId"].ToString().Trim() != "" &&
            dst.Tables[0].Rows[0]["BankId"].ToString().Trim() != "-1")
        {
            DataTable dt1 = new CalriMex.Function.ClsBankFunction().
                            GetClientCodeBanks(sCodeNo, Convert.ToInt32(dst.Tables[0].Rows[0]["BankId"]));
            if (dt1.Rows.Count > 0)
            {
                txtName_Bank.Text = dt1.Rows[0]["bank"].ToString();
                txtName_branch.Text = dt1.Rows[0]["bankBranch"].ToString();
                txtAccountNo.Text = dt1.Rows[0]["bankno"].ToString();
                txtAccountType.Text = dt1.Rows[0]["banktype"].ToString();
            }
        }


        // FormType "R" supplies a permanent IFSC; when present it is made read-only and remembered
        // in BankIFSCNo, so a saved record cannot replace it on load.
        this.dst = this.dcn.FillDataset("usp_rvt_PermanentInfo",
         "@QryType~@FormType~@ClientId", 1, "R", this.sCodeNo);
     
        if (this.dst.Tables.Count > 0 && this.dst.Tables[0].Rows.Count > 0 &&
            dst.Tables[0].Rows[0]["BankIFSCNo"].ToString() != "")
        {
            txtIFSCNo.Text = dst.Tables[0].Rows[0]["BankIFSCNo"].ToString();
            BankIFSCNo = txtIFSCNo.Text;
            txtIFSCNo.ReadOnly = true;
        }
    }
    /// <summary>
    /// Loads one saved record by client, user and record number and copies it over the defaults.
    /// Fields that are empty in the record are skipped, so a default such as today's date in
    /// txtdate1 survives.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(Convert.ToInt32(reqData.dbITServe), Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_22", "@QryType~@CLIENTID~@UserId~@SrNO",
                                        1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {

            // Get Address ------
            dataConnSQL dcnnn = new dataConnSQL(0, 0);
            // A blank address id becomes 0, and the pmadd lookup then runs with addressid=0;
            // HdnAddId receives this value even when no address row is found.
            Int32 Addressid = 0;
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                Addressid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
            string s1 = "";
            string sTel = "";


            System.Data.DataSet dstAdd = dcnnn.FillDataset("select * from pmadd where CodeNo='" + (sCodeNo ?? "").Replace("'", "''") + "' and addressid=" + Addressid, CommandType.Text);
            if (dstAdd.Tables[0].Rows.Count > 0)
            {
                // Unlike MasterDetail, the comma is added only after a non-empty house number and
                // nothing is trimmed, so "12" with an empty bunm yields "12,".
                if (dstAdd.Tables[0].Rows[0]["hno"].ToString() != "")
                    s1 = dstAdd.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (dstAdd.Tables[0].Rows[0]["bunm"].ToString() != "")
                    s1 = s1 + dstAdd.Tables[0].Rows[0]["bunm"].ToString();
                if (dstAdd.Tables[0].Rows[0]["phone1"].ToString() != "")
                    sTel = dstAdd.Tables[0].Rows[0]["phone1"].ToString();
                txtBuilding.Text = s1;
                txtArea.Text = dstAdd.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dstAdd.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dstAdd.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dstAdd.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dstAdd.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = sTel + " " + dstAdd.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dstAdd.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dstAdd.Tables[0].Rows[0]["mailid1"].ToString();
            }
            HdnAddId.Value = Convert.ToString(Addressid);
            txtName_To.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name_To"]);
            // The format "########" has no decimal point, so the amount is rounded to a whole
            // number and zero comes out as an empty string: 1234.56 shows as 1235.
            if(dst.Tables[0].Rows[0]["Amount"].ToString()!="")
                TxtAmount.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Amount"]).ToString("########");
            TxtReason_Refund.Text = Convert.ToString(dst.Tables[0].Rows[0]["Reason_Refund"]);
            TxtNameAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameAuthority"]);
            txtplace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
            txtplace2.Text = Convert.ToString(dst.Tables[0].Rows[0]["place2"]);
            txtname1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
            txtname2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
            txtstatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
            txtstatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);
            // ChkOrder holds the checklist in the form produced by getCheckListValue in SaveData,
            // and this call reads it back.
            frn.setCheckListValue(ChkVal, Convert.ToString(dst.Tables[0].Rows[0]["ChkOrder"]));
            // The saved IFSC is shown only when MasterDetail found no permanent one.
            if (BankIFSCNo == "")
                txtIFSCNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankIFSCNo"]);

            // Dates are shown as dd-MMM-yyyy, the same pattern SaveData writes, so a reloaded
            // record keeps one display format.
            if (dst.Tables[0].Rows[0]["PeriodFrom"].ToString().Trim() != "")
                TxtDTPeriodFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["PeriodTo"].ToString().Trim() != "")
                TxtDTPeriodTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date_of_order"].ToString().Trim() != "")
                TxtDTDate_of_order.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_of_order"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date_of_order2"].ToString().Trim() != "")
                TxtDTDate_of_order2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_of_order2"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                txtdate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                txtdate2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
            // P5AI, P5AIII and the 5B items other than P5BIII are copied as plain text; only P5AII
            // and P5BIII are parsed as dates.
            if(dst.Tables[0].Rows[0]["P5AI"].ToString().Trim()!="")
                TxtP5AI.Text = dst.Tables[0].Rows[0]["P5AI"].ToString();
            if (dst.Tables[0].Rows[0]["P5AII"].ToString().Trim() != "")
                TxtP5AII.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["P5AII"]).ToString("dd-MMM-yyyy");
            if(dst.Tables[0].Rows[0]["P5AIII"].ToString().Trim()!="")
                TxtP5AIII.Text = dst.Tables[0].Rows[0]["P5AIII"].ToString();

            if (dst.Tables[0].Rows[0]["P5BI"].ToString().Trim() != "")
                TxtP5BI.Text = dst.Tables[0].Rows[0]["P5BI"].ToString();
            if (dst.Tables[0].Rows[0]["P5BII"].ToString().Trim() != "")
                TxtP5BII.Text = dst.Tables[0].Rows[0]["P5BII"].ToString();
            if (dst.Tables[0].Rows[0]["P5BIII"].ToString().Trim() != "")
                TxtP5BIII.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["P5BIII"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["P5BIV"].ToString().Trim() != "")
                TxtP5BIV.Text = dst.Tables[0].Rows[0]["P5BIV"].ToString();
            if (dst.Tables[0].Rows[0]["P5BV"].ToString().Trim() != "")
                TxtP5BV.Text = dst.Tables[0].Rows[0]["P5BV"].ToString();
            if (dst.Tables[0].Rows[0]["P5BVI"].ToString().Trim() != "")
                TxtP5BVI.Text = dst.Tables[0].Rows[0]["P5BVI"].ToString();
        }
    }
    /// <summary>
    /// Collects every control value and writes the record through usp_rvt_22 in one call. Each date
    /// box is parsed with Convert.ToDateTime under the current culture and rewritten as
    /// dd-MMM-yyyy, and an empty box becomes null; text that does not parse throws a
    /// FormatException before anything is sent.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(Convert.ToInt32(reqData.dbITServe), Convert.ToInt32(AssYear));
        string PeriodFrom = "";
        string PeriodTo = "";
        string Date_of_order = "";
        string Date_of_order2 = "";
        string Date1 = "";
        string Date2 = "";
        string sAmount = "";
        string ChkOrder = "";
        string P5AII = "";
        string P5BIII = "";
        ChkOrder = frn.getCheckListValue(ChkVal);
        P5AII = TxtP5AII.Text;
        if (P5AII.Length == 0)
            P5AII = null;
        else
            P5AII = Convert.ToDateTime(P5AII).ToString("dd-MMM-yyyy");
        P5BIII = TxtP5BIII.Text;
        if (P5BIII.Length == 0)
            P5BIII = null;
        else
            P5BIII = Convert.ToDateTime(P5BIII).ToString("dd-MMM-yyyy");

        Date1 = txtdate1.Text;
        if (Date1.Length == 0)
            Date1 = null;
        else
            Date1 = Convert.ToDateTime(Date1).ToString("dd-MMM-yyyy");
        Date2 = txtdate2.Text;
        if (Date2.Length == 0)
            Date2 = null;
        else
            Date2 = Convert.ToDateTime(Date2).ToString("dd-MMM-yyyy");

        PeriodFrom = TxtDTPeriodFrom.Text;
        if (PeriodFrom.Length == 0)
            PeriodFrom = null;
        else
            PeriodFrom = Convert.ToDateTime(PeriodFrom).ToString("dd-MMM-yyyy");
        PeriodTo = TxtDTPeriodTo.Text;
        if (PeriodTo.Length == 0)
            PeriodTo = null;
        else
            PeriodTo = Convert.ToDateTime(PeriodTo).ToString("dd-MMM-yyyy");
        Date_of_order = TxtDTDate_of_order.Text;
        if (Date_of_order.Length == 0)
            Date_of_order = null;
        else
            Date_of_order = Convert.ToDateTime(Date_of_order).ToString("dd-MMM-yyyy");

        Date_of_order2 = TxtDTDate_of_order2.Text;
        if (Date_of_order2.Length == 0)
            Date_of_order2 = null;
        else
            Date_of_order2 = Convert.ToDateTime(Date_of_order2).ToString("dd-MMM-yyyy");

        sAmount = TxtAmount.Text;
        // The amount gets the same whole-number rounding as on load, so 1234.56 is sent as "1235",
        // and an empty box becomes null.
        if (sAmount.ToString() == "")
            sAmount = null;
        else
            sAmount = Convert.ToDecimal(sAmount).ToString("########");
        // The tilde-separated parameter names match the values after them by position, 33 of each,
        // so a new field needs a name and a value in the same slot. SrNo is sent as read in
        // Page_Load, including 0 when no record was selected.
        dcn.ExecNonQry("usp_rvt_22", "@CLIENTID~@UserId~@SRNO~@AssYear~" +
                        "@PartyCode~@Addressid~@Name_To~@Amount~" +
                        "@Reason_Refund~@PeriodFrom~@PeriodTo~@Date_of_order~@ChkOrder~" +
                        "@NameAuthority~@Date_of_order2~@Date1~@Place1~@Name1~@Status1~" +
                        "@Date2~@Place2~@Name2~@Status2~@BankIFSCNo~" +
                        "@P5AI~@P5AII~@P5AIII~@P5BI~@P5BII~@P5BIII~@P5BIV~@P5BV~@P5BVI", sCodeNo, sUserId,

                SrNo, AssYear, PartyCode, HdnAddId.Value, txtName_To.Text, sAmount, TxtReason_Refund.Text,
                PeriodFrom, PeriodTo, Date_of_order, ChkOrder, TxtNameAuthority.Text, Date_of_order2,
                Date1, txtplace1.Text, txtname1.Text, txtstatus1.Text,
                Date2, txtplace2.Text, txtname2.Text, txtstatus2.Text, txtIFSCNo.Text,
                TxtP5AI.Text, P5AII, TxtP5AIII.Text, TxtP5BI.Text, TxtP5BII.Text, P5BIII, TxtP5BIV.Text, TxtP5BV.Text, TxtP5BVI.Text);
        string sErrorMsg = dcn.LastError;
    }
    /// <summary>
    /// Saves and then redirects; a save that reports an error stays on the page with its entries.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // SaveData creates dcn, so LastError below comes from the connection that ran the save; on
        // a postback nothing else assigns dcn before this.
        SaveData();
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            ClientScript.RegisterStartupScript(GetType(), "saveErr", "alert('The form could not be saved.');", true);
            return;
        }
        // Reached only when LastError is empty; Response.Redirect with one argument also ends the
        // current response.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
