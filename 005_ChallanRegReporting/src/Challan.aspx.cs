/*
 * Fills the lists and input boxes of a challan entry page according to softType (VAT, service tax
 * or TDS) and VatType, and calls SaveData when the save button is clicked. filldata runs the fill
 * steps in order: assessment years from HdnCurrentAssYear, then sections (TDS only), banks,
 * payment modes, tendered-under choices, services, and for VAT the period choices. fillPerios
 * turns the period or quarter radio choice into month or period items, and fillBranch reloads
 * branches for the selected bank. setTextBox wires client-side scripts through attEve, which reads
 * chkRAT and VatType when it runs. The save handler calls SaveData only after validateData passes,
 * then reloads the same URL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CO.EFILE;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Always rebuilds DdlPeriod from scratch. A software type other than VAT, Serve or TDS ends
    /// with only the blank item.
    /// </summary>
    private void fillPerios()
    {
        DdlPeriod.Items.Clear();
        // The blank item with value "0" goes first, so every branch below appends after it and
        // index 0 stays empty.
        DdlPeriod.Items.Add(new ListItem("", "0"));

        // VAT (the state VAT forms) reads RblstPeriod, where "0" is Yearly, "1" Quarterly and "2" or more a monthly or
        // shorter period. Period values 13 to 17 are used only for the yearly and quarterly
        // choices.
        if (softType ==  sSoftwares.VAT)
        {
            if (RblstPeriod.SelectedValue.Equals("0"))
            {
                DdlPeriod.Items.Add(new ListItem("Yearly", "17"));
                return;
            }
            else if (RblstPeriod.SelectedValue == "1")
            {
                DdlPeriod.Items.Add(new ListItem("Ist Quarter", "13"));
                DdlPeriod.Items.Add(new ListItem("IInd Quarter", "14"));
                DdlPeriod.Items.Add(new ListItem("IIIrd Quarter", "15"));
                DdlPeriod.Items.Add(new ListItem("IVth Quarter", "16"));
                return;
            }
            else if (Convert.ToInt32(RblstPeriod.SelectedValue) < 2)
            { return; }
            
            // Months are listed in financial-year order, April to March, but each value is the
            // calendar month number: Apr is "4" and Jan is "1".
            DdlPeriod.Items.Add(new ListItem("Apr", "4"));
            DdlPeriod.Items.Add(new ListItem("May", "5"));
            DdlPeriod.Items.Add(new ListItem("Jun", "6"));

            DdlPeriod.Items.Add(new ListItem("Jul", "7"));
            DdlPeriod.Items.Add(new ListItem("Aug", "8"));
            DdlPeriod.Items.Add(new ListItem("Sep", "9"));

            DdlPeriod.Items.Add(new ListItem("Oct", "10"));
            DdlPeriod.Items.Add(new ListItem("Nov", "11"));
            DdlPeriod.Items.Add(new ListItem("Dec", "12"));

            DdlPeriod.Items.Add(new ListItem("Jan", "1"));
            DdlPeriod.Items.Add(new ListItem("Feb", "2"));
            DdlPeriod.Items.Add(new ListItem("Mar", "3"));
            return;
        }
        else if (softType == sSoftwares.Serve)
        {
            // Service tax (Serve) splits the year into halves: "1" gives Apr to Sep and "2" gives Oct to Mar.
            // Any other value leaves only the blank item.
            if (RblstPeriod.SelectedValue == "1"){
                DdlPeriod.Items.Add(new ListItem("Apr", "4"));
                DdlPeriod.Items.Add(new ListItem("May", "5"));
                DdlPeriod.Items.Add(new ListItem("Jun", "6"));

                DdlPeriod.Items.Add(new ListItem("Jul", "7"));
                DdlPeriod.Items.Add(new ListItem("Aug", "8"));
                DdlPeriod.Items.Add(new ListItem("Sep", "9"));
            }
            else if (RblstPeriod.SelectedValue == "2")
            {
                DdlPeriod.Items.Add(new ListItem("Oct", "10"));
                DdlPeriod.Items.Add(new ListItem("Nov", "11"));
                DdlPeriod.Items.Add(new ListItem("Dec", "12"));

                DdlPeriod.Items.Add(new ListItem("Jan", "1"));
                DdlPeriod.Items.Add(new ListItem("Feb", "2"));
                DdlPeriod.Items.Add(new ListItem("Mar", "3"));
            }
            return;
        }

        // TDS reads RblstQrtr, not RblstPeriod, and lists the three months of the chosen
        // quarter.
        if (softType == sSoftwares.TDS)
        {
            // Any value other than "1" to "4", including no selection, leaves only the blank item.
            if (RblstQrtr.SelectedValue == "1")
            {
                DdlPeriod.Items.Add(new ListItem("Apr", "4"));
                DdlPeriod.Items.Add(new ListItem("May", "5"));
                DdlPeriod.Items.Add(new ListItem("Jun", "6"));
            }
            else if (RblstQrtr.SelectedValue == "2")
            {
                DdlPeriod.Items.Add(new ListItem("Jul", "7"));
                DdlPeriod.Items.Add(new ListItem("Aug", "8"));
                DdlPeriod.Items.Add(new ListItem("Sep", "9"));
            }
            else if (RblstQrtr.SelectedValue == "3")
            {
                DdlPeriod.Items.Add(new ListItem("Oct", "10"));
                DdlPeriod.Items.Add(new ListItem("Nov", "11"));
                DdlPeriod.Items.Add(new ListItem("Dec", "12"));
            }
            else if (RblstQrtr.SelectedValue == "4")
            {
                DdlPeriod.Items.Add(new ListItem("Jan", "1"));
                DdlPeriod.Items.Add(new ListItem("Feb", "2"));
                DdlPeriod.Items.Add(new ListItem("Mar", "3"));
            }
        }
    }
    /// <summary>
    /// Sets up the entry boxes on the client: the three date boxes and the numeric boxes go to cc,
    /// and the amount and case boxes get blur and focus scripts.
    /// </summary>
    private void setTextBox()
    {
        cc.SetDateText(txtDispatchDate);
        cc.SetDateText(txtChequeDate);
        cc.SetDateText(txtChallanDate);
        cc.SetDigitText(txtChallanNo);
        cc.SetDigitText(txtChequeNo);
        cc.SetDigitText(txtTaxAmount);
        cc.SetDigitText(txtSurcharge);
        cc.SetDigitText(txtEduCess);
        cc.SetDigitText(txtHEduCess);
        cc.SetDigitText(txtInterest);
        cc.SetDigitText(txtOther);
        cc.SetDigitText(txtPenalty);
        cc.SetDigitText(TxtBsrCode);
        cc.SetDigitText(txtMicr);
        cc.SetDigitText(txtExcessAmt);
        
        // attEve reads chkRAT.Checked and VatType at this point, so they must already hold their
        // final values. The case number, assessed-by and tendered-to boxes also get the total
        // script.
        attEve(txtTaxAmount);
        attEve(txtSurcharge);
        attEve(txtEduCess);
        attEve(txtHEduCess);
        attEve(txtInterest);
        attEve(txtOther);
        attEve(txtPenalty);
        attEve(txtExcessAmt); 
        attEve(txtToWhomeTendered);
        attEve(txtCaseNo);
        attEve(txtAssessedBy);

        // Changing the assessment year or the service runs the client function getSwAmount.
        DdlAssYear.Attributes.Add("onchange", "getSwAmount();");
        DdlServices.Attributes.Add("onchange", "getSwAmount();");
        txtTaxAmount.Focus();
    }
    /// <summary>
    /// The outer if has no braces, so the first else belongs to the inner chkRAT test. For VAT
    /// with VatType 1 and chkRAT checked, sumtxt1 gets the case number, assessed-by and tendered-to
    /// fields as well. The last branch passes no excess amount field.
    /// </summary>
    private void attEve(TextBox tx)
    {
        if (softType == sSoftwares.Serve || softType == sSoftwares.TDS || 
            (softType == sSoftwares.VAT && VatType==3) ||
            (softType == sSoftwares.VAT && VatType==1))
            if (softType == sSoftwares.VAT && VatType==1 && chkRAT.Checked)
                tx.Attributes.Add("onblur", "return sumtxt1(" + txtTaxAmount.ClientID + "," + txtSurcharge.ClientID +
                    "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtInterest.ClientID +
                    "," + txtOther.ClientID + "," + txtPenalty.ClientID + "," + txtTotal.ClientID + "," + txtExcessAmt.ClientID
                    + ","+txtCaseNo.ClientID+","+txtAssessedBy.ClientID+","+txtToWhomeTendered.ClientID+")");
            else
            tx.Attributes.Add("onblur", "return sumtxt(" + txtTaxAmount.ClientID + "," + txtSurcharge.ClientID +
            "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtInterest.ClientID +
            "," + txtOther.ClientID + "," + txtPenalty.ClientID + "," + txtTotal.ClientID + "," + txtExcessAmt.ClientID
            + ")");
        else if (softType == sSoftwares.VAT && VatType == 2)
            tx.Attributes.Add("onblur", "return sumtxt(" + txtTaxAmount.ClientID + "," + txtSurcharge.ClientID +
            "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtInterest.ClientID +
            "," + txtOther.ClientID + "," + txtPenalty.ClientID + "," + txtTotal.ClientID + "," + txtExcessAmt.ClientID
            + ")");
        else
            tx.Attributes.Add("onblur", "return sumtxt(" + txtTaxAmount.ClientID + "," + txtSurcharge.ClientID +
            "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtInterest.ClientID +
            "," + txtOther.ClientID + "," + txtPenalty.ClientID + "," + txtTotal.ClientID + ")");

        // Added for every box whichever branch ran above, so focusing a box selects its text and
        // typing replaces it.
        tx.Attributes.Add("onfocus", "javascript:this.select();");          
    }
    /// <summary>
    /// Lists years in descending order from iStart down to iEnd. For example, (2024, 2022) gives
    /// "2024-25"/"2024", "2023-24"/"2023" and "2022-23"/"2022" after the blank item. If iStart is
    /// less than iEnd, only the blank item remains.
    /// </summary>
    private void fillAssYear(int iStart,int iEnd) 
    { 
        DdlAssYear.Items.Clear(); DdlAssYear.Items.Add(new ListItem("", "0"));
        for (int i = iStart; i >= iEnd; i--)
        {
            // Substring(2) keeps the last two digits of the following year, so this assumes
            // four-digit years: 2024 gives "25".
            string s = i.ToString() + "-" + Convert.ToString(i + 1).Substring(2);
            string s1 = i.ToString();
            DdlAssYear.Items.Add(new ListItem(s, s1));
        }
    }
    /// <summary>
    /// The VAT e-pay list is built before the general bank lists, and the branch lists get only
    /// their blank item here. Real branches come later from fillBranch.
    /// </summary>
    private void fillBank()
    {
        DdlBankName.Items.Clear(); DdlBranch.Items.Clear(); 
        
        // The VAT e-pay list depends on VatType. Type 2 uses a fixed code list, and type 3 loads
        // its own list.
        if (softType == sSoftwares.VAT && VatType==2)
        {
            DdlEPayBank.Items.Clear();
            DdlEPayBank.Items.Insert(0, new ListItem("--Select--", "0"));
            DdlEPayBank.Items.Insert(1, new ListItem("State Bank of India", "0001"));
            DdlEPayBank.Items.Insert(2, new ListItem("Punjab National Bank", "0002"));
            DdlEPayBank.Items.Insert(3, new ListItem("Allahabad Bank", "0003"));
            DdlEPayBank.Items.Insert(4, new ListItem("Bank of Baroda", "0004"));
            DdlEPayBank.Items.Insert(5, new ListItem("Bank of India", "0006"));
            DdlEPayBank.Items.Insert(6, new ListItem("Syndicate Bank", "0007"));
            DdlEPayBank.Items.Insert(7, new ListItem("Union Bank of India", "0008"));
            DdlEPayBank.Items.Insert(8, new ListItem("Central Bank of India", "0009"));
            DdlEPayBank.Items.Insert(9, new ListItem("Indian Overseas Bank", "0010"));
            DdlEPayBank.Items.Insert(10, new ListItem("Vijaya Bank", "0011"));
            DdlEPayBank.Items.Insert(11, new ListItem("UCO Bank", "0013"));
            DdlEPayBank.Items.Insert(12, new ListItem("Dena Bank", "0014"));
            DdlEPayBank.Items.Insert(13, new ListItem("Corporation Bank", "0016"));
        }
        else if (softType == sSoftwares.VAT && VatType==3) fillBank_MPVAT();

        // Both bank lists bind the same column as text and value, so a selected value is the bank
        // name itself, which fillBranch sends back as @BankName.
        DataSet ds = dc.FillDataset("uspGetBank");
        if (ds.Tables.Count > 0)
        {
            DdlBankName.DataTextField = "bank";
            DdlBankName.DataValueField = "bank";
            DdlBankName.DataSource = ds.Tables[0];
            DdlBankName.DataBind();
            
            DpBankName.DataTextField = "bank";
            DpBankName.DataValueField = "bank";
            DpBankName.DataSource = ds.Tables[0];
            DpBankName.DataBind();
        }
        // The blank items are inserted after binding, so they sit at index 0 even when the
        // procedure returns no table.
        DdlBankName.Items.Insert(0, new ListItem("", "0")); DdlBranch.Items.Insert(0, new ListItem("", "0"));
        DpBankName.Items.Insert(0, new ListItem("", "0")); DpBankBranch.Items.Insert(0, new ListItem("", "0"));
    }
    private void fillBranch()
    {
        DdlBranch.Items.Clear();
        // @QryType 3 together with the selected bank name returns that bank's branches.
        DataSet ds = dc.FillDataset("uspGetBank", "@QryType~@BankName",new object[]{3, DdlBankName.SelectedValue.ToString()});
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
        {
            DdlBranch.DataTextField = "bankbranch";
            // Each branch item's value comes from the BankData column, while the visible text is
            // the branch name.
            DdlBranch.DataValueField = "BankData";
            DdlBranch.DataSource = ds.Tables[0];
            DdlBranch.DataBind();
        }
        DdlBranch.Items.Insert(0, new ListItem("", "0"));
        
        // The BSR and MICR boxes and HdnBankId are reset, so no values from the previously
        // selected branch remain.
        TxtBsrCode.Text = "";txtMicr.Text = "";
        HdnBankId.Value = "0"; HdnPostBack.Value = "No";
    }
    private void fillSection()
    {
        // Reads the assessment year from the hidden field. A non-numeric value makes
        // Convert.ToInt32 throw.
        int iAssYear = Convert.ToInt32(HdnCurrentAssYear.Value);
        dataConnSQL dct;
        // If the dataConnSQL constructor fails, the method returns before DdlSection is cleared,
        // so the list keeps whatever items it already had.
        try
        {
            dct = new dataConnSQL(2, iAssYear);
        }
        catch (Exception)
        { return; }

        DdlSection.Items.Clear();
        DataSet ds = dct.FillDataset("usp_tds_getSectionDetail", "@QrTyp~@FormNo", new object[] { 4, "26Q" });
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            // For each of the three codes, only the first matching row is removed, so a second row
            // with the same code would stay.
            DataRow[] dr1 = ds.Tables[0].Select("SectionCode='194 IA'");
            if (dr1.Length > 0) ds.Tables[0].Rows.Remove(dr1[0]);
            dr1 = ds.Tables[0].Select("SectionCode='194 JA'");
            if (dr1.Length > 0) ds.Tables[0].Rows.Remove(dr1[0]);
            dr1 = ds.Tables[0].Select("SectionCode='194 JB'");
            if (dr1.Length > 0) ds.Tables[0].Rows.Remove(dr1[0]);

            // The filter matches codes with a leading space. The trimmed code is appended to the
            // name, so code " O" turns "Name" into "Name (6CO)".
            dr1 = ds.Tables[0].Select("SectionCode in (' O',' P',' Q',' R')");
            if (dr1.Length > 0)
            {
                for (int j = 0; j < dr1.Length; j++)
                    dr1[j]["SectionName"] = dr1[j]["SectionName"].ToString() + " (6C" + dr1[j]["SectionCode"].ToString().Trim() + ")";
            }

            // Two rows are appended at the end, after the renaming step. They take the same
            // "code~id" value format that the other items use.
            DataRow dr = ds.Tables[0].NewRow();
            dr["SectionName"] = "94R - Benefits or perquisites of business or profession"; dr["Sectionid"] = "194 R~153";
            ds.Tables[0].Rows.Add(dr);
            dr = ds.Tables[0].NewRow();
            dr["SectionName"] = "94S - Payment of consideration for transfer of virtual digital asset by persons other than specified persons"; 
            dr["Sectionid"] = "194 S~154";
            ds.Tables[0].Rows.Add(dr);


            DdlSection.DataTextField = "SectionName"; DdlSection.DataValueField = "Sectionid";
            DdlSection.DataSource = ds;
            DdlSection.DataBind();
            // The blank item is added only when rows were bound. With no rows, the list stays
            // empty apart from any older items.
            DdlSection.Items.Insert(0, new ListItem("", ""));
        }
        // Runs even when nothing was loaded, and removes that one value if it is present.
        if (DdlSection.Items.FindByValue("196 A~19") != null) DdlSection.Items.Remove(DdlSection.Items.FindByValue("196 A~19"));
    }
    
    /// <summary>
    /// The bank list depends on RblRVAT's index. With index 0, each value is a three-digit code, a
    /// comma and a further string. Any other index gives plain seven-digit codes.
    /// </summary>
    private void fillBank_RVAT(){
        DdlEPayBank.Items.Clear(); DdlEPayBank.Items.Add(new ListItem("-Select Bank-","0"));
        if (RblRVAT.SelectedIndex == 0)
        {
            DdlEPayBank.Items.Add(new ListItem("IDBI Bank", "007,https://inet.idbibank.co.in/CommTax/RajasthanTax.asp"));
            DdlEPayBank.Items.Add(new ListItem("Union Bank of India", "005,https://eremit.unionbankofindia.co.in/Rajcto/ubi_rjctd.asp"));
            DdlEPayBank.Items.Add(new ListItem("State Bank of India", "002,https://www.onlinesbi.com/merchant/merchantprelogin.htm"));
            DdlEPayBank.Items.Add(new ListItem("State Bank of Bikaner and Jaipur", "003,https://www.sbbjonline.com/merchant/merchantprelogin.htm"));
            DdlEPayBank.Items.Add(new ListItem("Bank of Baroda", "004,https://www.bobibanking.com/BankAwayRetail/sgonHttpHandler.aspx?Action.RVAT.ShoppingMall.Login.Init5=Y"));
        }
        else
        {
            DdlEPayBank.Items.Add(new ListItem("Bank Of Baroda", "0200113"));
            DdlEPayBank.Items.Add(new ListItem("Canara Bank", "0240539"));
            DdlEPayBank.Items.Add(new ListItem("Central Bank Of India", "0280429"));
            DdlEPayBank.Items.Add(new ListItem("IDBI Bank", "6910213"));
            DdlEPayBank.Items.Add(new ListItem("Oriental Bank Of Commerce", "0361193"));
            DdlEPayBank.Items.Add(new ListItem("Punjab National Bank", "0304017"));
            DdlEPayBank.Items.Add(new ListItem("SBI erstwhile SBBJ", "0171051"));
            DdlEPayBank.Items.Add(new ListItem("State Bank of India", "0006326"));
            DdlEPayBank.Items.Add(new ListItem("Union Bank", "0292861"));
        }
    }
    public void filldata()
    {
        // Example: with HdnCurrentAssYear 2023, most forms list 2024 down to 1950, form 286 lists
        // 2024 down to 2018, and forms 285 and 287 list 2023 down to 2017.
        int iAssYear = Convert.ToInt32(HdnCurrentAssYear.Value);
        
        if(frmno != "285" && frmno != "286" && frmno != "287") fillAssYear(iAssYear + 1, 1950);
        else if(frmno == "286") fillAssYear(iAssYear + 1, 2018);
        else fillAssYear(iAssYear, 2017);
        
        // Sections are loaded only for TDS, and banks come before the payment lists fetched below.
        if (softType == sSoftwares.TDS) fillSection();
        fillBank();

        DbCommand dbCmd = Db.GetStoredProcCommand("uspGetTaxServicePaymentList");
        Db.AddInParameter(dbCmd, "@QryType", DbType.Int16, 0);

        DataSet ds = CalriMex.PrideDorDb.ExecuteDataSet(Db, dbCmd);
        if (ds.Tables.Count > 0)
        {
            // Once any table is returned, the code indexes three tables: 0 for tendered-under, 1
            // for services and 2 for payment modes. Fewer tables would throw.
            DataTable dt = ds.Tables[0]; DataTable dt1 = ds.Tables[1]; DataTable dt2 = ds.Tables[2];
            #region PayMode
            DataView dv1 = dt2.DefaultView;
            // Keeps only the rows whose applyfor text contains the form number shown in LblFormNo.
            dv1.RowFilter = "applyfor like '%" + LblFormNo.Text.Trim() + "%'";
            RbtnTypeofPayment.DataSource = dv1; RbtnTypeofPayment.DataValueField = "PayId"; RbtnTypeofPayment.DataTextField = "PayDisc";
            RbtnTypeofPayment.DataBind(); 
            #endregion
            #region Tendered Under
            // When chkRAT is checked, a fixed four-row table replaces the stored list, and its
            // empty filter shows every row.
            if (chkRAT.Checked)
            {
                DataTable dtp = new DataTable();
                dtp.Columns.Add("AppId"); dtp.Columns.Add("TaxDesc");
                dtp.Rows.Add(new object[] { "24", "VAT" });
                dtp.Rows.Add(new object[] { "25", "CST" });
                dtp.Rows.Add(new object[] { "26", "LTH" });
                dtp.Rows.Add(new object[] { "28", "ETLA" });
                dv1 = dtp.DefaultView;
                dv1.RowFilter = "";
            }
            else
            {
                dv1 = dt.DefaultView;
                dv1.RowFilter = "applyfor like '%" + LblFormNo.Text.Trim() + "%'";
            }
            RbtnApplicable.DataSource = dv1; RbtnApplicable.DataValueField = "AppId"; RbtnApplicable.DataTextField = "TaxDesc";
            RbtnApplicable.DataBind();
            #endregion
            #region Services
            dv1 = dt1.DefaultView;
            // Services are bound only for service tax (Serve). Other software types get just the blank item.
            if (softType == sSoftwares.Serve)
            {
                // The active category list is cleaned into an IN clause. For example, ",5,,7,"
                // becomes ",5,7," and then "0,5,7,0". Padding with "0" keeps the clause valid when
                // the list starts or ends with a comma.
                string str = dcn.ExecSclrQry("usp_srv_GetClientActiveServies", "@codeno", new object[] { LblParty.Text });
                str = str.Trim().Replace(",,", ",");
                if (str.StartsWith(",")) str = "0" + str; 
                if (str.EndsWith(",")) str = str + "0";
                
                // An empty string leaves the view unfiltered, so all services are bound.
                if(str.Trim() != "")dv1.RowFilter = "categoryid  in (" + str + ")";
                DdlServices.DataSource = dv1; DdlServices.DataValueField = "CategoryId"; DdlServices.DataTextField = "CategoryName";
                DdlServices.DataBind();
            }
            // Inserted for every software type, so DdlServices always has a blank first item.
            DdlServices.Items.Insert(0, new ListItem("", ""));
            #endregion
        }

        if (softType == sSoftwares.VAT)
        {
            // The VAT period radio list is rebuilt. Its values are the ones that fillPerios tests:
            // "0" yearly, "1" quarterly, "2" monthly, and "3" to "7" only for VatType 1.
            RblstPeriod.Items.Clear();
            RblstPeriod.Items.Add(new ListItem("Yearly", "0"));
            RblstPeriod.Items.Add(new ListItem("Quarterly", "1"));
            RblstPeriod.Items.Add(new ListItem("Monthly<BR>", "2"));
            if (VatType == 1)
            {
                // This assumes RbtnTypeofPayment bound at least two items for this form, or
                // Items[1] throws.
                RbtnTypeofPayment.Items[1].Text = RbtnTypeofPayment.Items[1].Text + " (Demand)";
                RblstPeriod.Items.Add(new ListItem("Ist 15", "3"));
                RblstPeriod.Items.Add(new ListItem("IInd 15 Days<BR>", "4"));
                RblstPeriod.Items.Add(new ListItem("Ist 10", "5"));
                RblstPeriod.Items.Add(new ListItem("IInd 10", "6"));
                RblstPeriod.Items.Add(new ListItem("IIIrd 10 ", "7"));
            }
            // Yearly is preselected by default, and VatType 2 also marks Quarterly as selected.
            RblstPeriod.Items[0].Selected = true;
            if (VatType == 2) RblstPeriod.Items[1].Selected = true;
        }
    }
    /// <summary>
    /// Saves only when validateData returns true. Redirecting to the same path and query reloads a
    /// fresh page after the save.
    /// </summary>
    protected void BtnSaveAdd_Click(object sender, EventArgs e)
    {
        if (validateData())
        {
            SaveData();
            Response.Redirect(Request.Url.PathAndQuery);
            return;
        }
        // If validation fails, the text in LblResult appears in a browser alert, and the page
        // keeps the user's entries.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "alert('" + LblResult.Text + "  ');", true);
    }
}
