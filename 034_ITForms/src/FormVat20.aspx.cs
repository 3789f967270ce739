/*
 * Captures and saves a VAT-20 refund application for one client. On the first request MasterDetail
 * fills in defaults: dealer identity, address, signatory, return place, today's dates and bank
 * details. When a serial number is known, fillFormData then overwrites them with the saved record
 * read through usp_rvt_20. Button1_Click runs SaveData, which normalises the date boxes and writes
 * every field back through usp_rvt_20, then redirects. The BankIFSCNo field links the two loaders:
 * an IFSC set by MasterDetail locks the box and stops the saved record from replacing it.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Data.OleDb;

public partial class CyleTec_RVAT_RefundForms_FormVat20 : System.Web.UI.Page
{
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId="";
    DataSet dst;
    dataConnSQL dcn;
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    int SrNo = 1;
    /// <summary>
    /// Set only by MasterDetail within the same request; each request gets a fresh page instance,
    /// so it starts at "".
    /// </summary>
    string BankIFSCNo = "";


    protected void Page_Load(object sender, EventArgs e)
    {

        // Resets to the first tab on every request, postbacks included.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc comfun = new Cls_ITServe_GenFunc();
        comfun.SetPageTitles("FORM VAT-20", LblCode, LblHeading, LblAssYear);
        // The client code comes from ClientId, while ItPartyCode is kept separately as PartyCode,
        // and both are sent on save.
        sCodeNo = Session["ClientId"].ToString();
        // Keeps only the first four characters as the database year, so a session value shorter
        // than four characters throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // A missing or zero EditSrNo falls back to ExitSrNo; if that is also 0 the page opens as a
        // blank new form.
        if (SrNo == 0) SrNo = Convert.ToInt32(Session["ExitSrNo"]);

        SetJavaScript();
        if (!IsPostBack)
        {
            // MasterDetail must run before fillFormData: the saved record overrides its defaults,
            // and fillFormData's IFSC check reads the BankIFSCNo that MasterDetail sets.
            MasterDetail();
            if (SrNo > 0) fillFormData(SrNo);
        }

        // Runs on every request, after any first-load filling, with the address boxes and
        // HdnAddId.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDTDate_of_order);
        frn.SetDateText(TxtDTDate_of_order2);
        
        frn.SetDateText(TxtDTPeriodFrom);
        frn.SetDateText(TxtDTPeriodTo);
                
        frn.SetDateText(txtdate1);
        frn.SetDateText(txtdate2);

        frn.SetDigitText(TxtAmount);
    }
    private void MasterDetail()
    {
        // The connection made here is reused for the setup and bank queries below.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dtbl = new Function().GetClientAddres(sCodeNo ?? "", 7);
        if (dtbl.Rows.Count > 0)
        {
            txtDealer.Text = dtbl.Rows[0]["businessnm"].ToString();
            txtVat.Text = dtbl.Rows[0]["vrn"].ToString();
            txtPan.Text = dtbl.Rows[0]["paccno"].ToString();
            // The same signatory name and designation go to both declaration blocks.
            txtname1.Text = dtbl.Rows[0]["namert"].ToString();
            txtstatus1.Text = dtbl.Rows[0]["desig"].ToString();
            txtname2.Text = dtbl.Rows[0]["namert"].ToString();
            txtstatus2.Text = dtbl.Rows[0]["desig"].ToString();
            string statu = "";
            string status = "";

            status = dtbl.Rows[0]["Statu"].ToString().Trim();
            if (status == "01") statu = "Sole Proprietor";
            if (status == "03") statu = "Karta";

            // For status "01" the client's Name replaces the signatory, and both status boxes read
            // "Sole Proprietor".
            if (status == "01")
            {
                txtname1.Text = txtname2.Text = dtbl.Rows[0]["Name"].ToString().Trim();
                txtstatus1.Text = txtstatus2.Text = statu;
            }
        }

        dtbl = new Function().GetClientAddres(sCodeNo ?? "", 2);
        if (dtbl.Rows.Count > 0)
        {
            txtBuilding.Text = dtbl.Rows[0]["hno"].ToString() + "," + dtbl.Rows[0]["Bunm"].ToString();
            txtArea.Text = dtbl.Rows[0]["area"].ToString();
            txtLocality.Text = dtbl.Rows[0]["street"].ToString();
            txtCity.Text = dtbl.Rows[0]["city"].ToString();
            txtPin.Text = dtbl.Rows[0]["pin"].ToString();
            txtState.Text = dtbl.Rows[0]["state"].ToString();
            txtTel.Text = dtbl.Rows[0]["phone1"].ToString() + " " + dtbl.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dtbl.Rows[0]["fax"].ToString();
            txtEmail.Text = dtbl.Rows[0]["mailid1"].ToString();
            // Drops the comma left when Bunm is empty, e.g. hno "12" with an empty Bunm gives
            // "12," and then "12".
            if (txtBuilding.Text.Trim().EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);

            HdnAddId.Value = dtbl.Rows[0]["addressid"].ToString();
        }
        // Single quotes are doubled so the user id stays inside the SQL string literal.
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId='" + (sUserId ?? "").Replace("'", "''") + "'", CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // An empty ReturnPlace leaves both place boxes unchanged.
                if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "") { txtplace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString(); txtplace2.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString(); }
            }
        }
        // Culture-dependent short date; SaveData later parses it back with Convert.ToDateTime.
        txtdate1.Text = DateTime.Now.ToShortDateString();
        txtdate2.Text = DateTime.Now.ToShortDateString();

        // QryType 1 with FormType "P" yields the client's chosen BankId; "" and "-1" mean no bank,
        // so the bank boxes stay blank.
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@FormType~@ClientId", 1, "P",sCodeNo);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {

                if (dst.Tables[0].Rows[0]["BankId"].ToString() != "" && dst.Tables[0].Rows[0]["BankId"].ToString() != "-1")
                {
                    dtbl = new ClsBankFunction().GetClientCodeBanks(sCodeNo, Convert.ToInt32(dst.Tables[0].Rows[0]["BankId"]));
                    if (dtbl.Rows.Count > 0)
                    {
                        txtName_Bank.Text = dtbl.Rows[0]["bank"].ToString();
                        txtName_branch.Text = dtbl.Rows[0]["bankBranch"].ToString();
                        txtAccountNo.Text = dtbl.Rows[0]["bankno"].ToString();
                        txtAccountType.Text = dtbl.Rows[0]["banktype"].ToString();
                    }
                }
            }
        }
        // FormType "R" yields the IFSC; when present it becomes read-only and is remembered in
        // BankIFSCNo.
        dst = dcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@FormType~@ClientId", 1, "R", sCodeNo);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                if (dst.Tables[0].Rows[0]["BankIFSCNo"].ToString() != "")
                {
                    txtIFSCNo.Text = dst.Tables[0].Rows[0]["BankIFSCNo"].ToString();
                    BankIFSCNo = txtIFSCNo.Text;
                    txtIFSCNo.ReadOnly = true;
                }
            }
        }

    }
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));        
        // QryType 1 reads the record matching client, user and serial; only row 0 is used.
        dst = dcn.FillDataset("usp_rvt_20", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                dataConnSQL dcs;
                DataSet dsts;
                // A separate connection built with arguments 0, 0 is used for the pmadd address
                // table.
                dcs = new dataConnSQL(0, 0);
                int AddId = 0;

                // A blank address id leaves AddId at 0, which then also goes into HdnAddId.
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != "") AddId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);

                string totl = "";
                string totl1 = "";
                dsts = dcs.FillDataset("select * from pmadd where CodeNo='" + (sCodeNo ?? "").Replace("'", "''") + "' and addressid=" + AddId, CommandType.Text);
                if (dsts.Tables[0].Rows.Count > 0)
                {
                    // The building line is hno plus a comma when hno is set, then bunm, e.g. "12"
                    // and "Tower" give "12,Tower".
                    if (dsts.Tables[0].Rows[0]["hno"].ToString() != "") totl = dsts.Tables[0].Rows[0]["hno"].ToString() + ",";

                    if (dsts.Tables[0].Rows[0]["bunm"].ToString() != "") totl = totl + dsts.Tables[0].Rows[0]["bunm"].ToString();

                    if (dsts.Tables[0].Rows[0]["phone1"].ToString() != "") totl1 = dsts.Tables[0].Rows[0]["phone1"].ToString();
                    txtBuilding.Text = totl;
                    txtArea.Text = dsts.Tables[0].Rows[0]["area"].ToString();
                    txtLocality.Text = dsts.Tables[0].Rows[0]["street"].ToString();
                    txtCity.Text = dsts.Tables[0].Rows[0]["city"].ToString();
                    txtPin.Text = dsts.Tables[0].Rows[0]["pin"].ToString();
                    txtState.Text = dsts.Tables[0].Rows[0]["state"].ToString();
                    // phone1 and Mobile are joined with one space, so a blank phone1 leaves a
                    // leading space.
                    txtTel.Text = totl1 + " " + dsts.Tables[0].Rows[0]["Mobile"].ToString();
                    txtFaxNo.Text = dsts.Tables[0].Rows[0]["fax"].ToString();
                    txtEmail.Text = dsts.Tables[0].Rows[0]["mailid1"].ToString();
                }
                
                // Set even when no pmadd row matched, and SaveData sends this value as @Addressid.
                HdnAddId.Value = Convert.ToString(AddId);

                // The "########" format rounds away the fraction and prints nothing for zero, e.g.
                // 1234.56 shows as 1235.
                if (dst.Tables[0].Rows[0]["Amount"].ToString() != "") TxtAmount.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Amount"]).ToString("########");

                TxtReason_Refund.Text = Convert.ToString(dst.Tables[0].Rows[0]["Reason_Refund"]);
                TxtNameAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameAuthority"]);

                txtplace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
                txtplace2.Text = Convert.ToString(dst.Tables[0].Rows[0]["place2"]);
                txtname1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
                txtname2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
                txtstatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
                txtstatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);

                // The stored ChkOrder string is handed to setCheckListValue for ChkVal; SaveData
                // stores getCheckListValue's result in that same column.
                frn.setCheckListValue(ChkVal, Convert.ToString(dst.Tables[0].Rows[0]["ChkOrder"]));
                // A locked IFSC from MasterDetail wins over the one stored with this form.
                if (BankIFSCNo == "") txtIFSCNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["BankIFSCNo"]);

                // Blank dates (DBNull gives "") are skipped, so the box keeps its default; the
                // others are shown as dd-MMM-yyyy.
                if (dst.Tables[0].Rows[0]["PeriodFrom"].ToString().Trim() != "") TxtDTPeriodFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["PeriodTo"].ToString().Trim() != "") TxtDTPeriodTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date_of_order"].ToString().Trim() != "") TxtDTDate_of_order.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_of_order"]).ToString("dd-MMM-yyyy");

                if (dst.Tables[0].Rows[0]["Date_of_order2"].ToString().Trim() != "") TxtDTDate_of_order2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_of_order2"]).ToString("dd-MMM-yyyy");
                // Date1 and Date2 replace the today's-date defaults only when they are stored.
                if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "") txtdate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "") txtdate2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");                
            }
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();

        // Runs only after SaveData returns, so an exception while saving stops the redirect.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string TotDt = "";
        string TotDt1 = "";
        string TotDt2 = "";
        string TotDt3 = "";
        string TotDt6 = "";
        string TotDt7 = "";
        string chklstId;
        chklstId = frn.getCheckListValue(ChkVal);
        TotDt7 = txtdate1.Text;
        // Only zero-length text becomes null; any other text must parse under the current culture,
        // or Convert.ToDateTime throws before anything is saved.
        if (TotDt7.Length == 0) TotDt7 = null; else TotDt7 =  Convert.ToDateTime(TotDt7).ToString("dd-MMM-yyyy"); 
        TotDt6 = txtdate2.Text;
        if (TotDt6.Length == 0) TotDt6 = null; else TotDt6 =  Convert.ToDateTime(TotDt6).ToString("dd-MMM-yyyy"); 
       
        TotDt = TxtDTPeriodFrom.Text;
        if (TotDt.Length == 0) TotDt = null; else TotDt = Convert.ToDateTime(TotDt).ToString("dd-MMM-yyyy"); ;

        
        TotDt1 = TxtDTPeriodTo.Text;
        if (TotDt1.Length == 0) TotDt1 = null; else TotDt1 = Convert.ToDateTime(TotDt1).ToString("dd-MMM-yyyy"); ;

        TotDt2 = TxtDTDate_of_order.Text;
        if (TotDt2.Length == 0) TotDt2 = null; else TotDt2 = Convert.ToDateTime(TotDt2).ToString("dd-MMM-yyyy"); ;

        TotDt3 = TxtDTDate_of_order2.Text;
        if (TotDt3.Length == 0) TotDt3 = null; else TotDt3 = Convert.ToDateTime(TotDt3).ToString("dd-MMM-yyyy"); ;

        // Names and values pair by position: Date1 receives TotDt7 from txtdate1, Date2 receives
        // TotDt6 from txtdate2, and Amount and Addressid go as raw text.
        dcn.ExecNonQry("usp_rvt_20", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@Amount~@Reason_Refund~@PeriodFrom~@PeriodTo~@Date_of_order~@ChkOrder~@NameAuthority~@Date_of_order2~@Date1~@Place1~@Name1~@Status1~@Date2~@Place2~@Name2~@Status2~@BankIFSCNo",
            sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, TxtAmount.Text, TxtReason_Refund.Text, TotDt,TotDt1,TotDt2,chklstId,TxtNameAuthority.Text,TotDt3,TotDt7,
            txtplace1.Text, txtname1.Text, txtstatus1.Text, TotDt6, txtplace2.Text, txtname2.Text, txtstatus2.Text,txtIFSCNo.Text);
    }
}
