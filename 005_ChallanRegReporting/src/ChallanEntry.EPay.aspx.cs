/*
 * Handles the e-payment side of a challan entry page: showing panels by payment mode, loading bank
 * branches, deleting challan rows, finding the deductor's address record and starting an
 * e-payment. btnEPay_Click first validates, then setEPayData loads DeductorData for the deductor
 * code and assessment year. Listed form numbers are handed to btnVerify_epay_Click, while TR6
 * calls Epayment_ServiceTax and, on a captcha request, keeps that call's session values and
 * captcha image in Session for the verify step. CallEpayTDS_OTP builds an ordered script of
 * browser steps for the TDS payment flow and returns it as JSON. Page fields such as DeductorCode,
 * AdType, AdId, dstAd, ds and DeductorData carry state between these methods.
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
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;
using CO.EFILE;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.IO;
using Handler;
public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void RbtnPayMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The clearing, debit bank and cash bank panels are hidden first, so each mode below only
        // switches on the panels it needs.
        pnlClearingDetail.Visible = false;
        pnldcbank.Visible = false;
        Pnlcashbank.Visible = false;
        // Mode 0 briefly shows the bank panel but ends with only the cash bank panel visible and
        // e-pay hidden.
        if (RbtnPayMode.SelectedIndex == 0)
        {
            pnlEpay.Visible = false;
            PnlBank.Visible = true;
            PnlBank.Enabled = false;
            decimal total = 0;
            if (txtTotal.Text != "")
                decimal.TryParse(txtTotal.Text, out total);
            Pnlcashbank.Visible = true;
            PnlBank.Visible = false;
        }
        else if (RbtnPayMode.SelectedIndex == 2 || RbtnPayMode.SelectedIndex == 3)
        {
            PnlBank.Visible = false;
            pnlEpay.Visible = true;
            if (Session["FormType"].ToString() == "280" || Session["FormType"].ToString() == "282" || Session["FormType"].ToString() == "281")
            {
                pnlClearingDetail.Visible = true;
            }
        }
        else if (RbtnPayMode.SelectedIndex == 1)
        {
            PnlBank.Enabled = true;
            pnlEpay.Visible = false;
            Pnlcashbank.Visible = true;
        }
        // This runs after the branch above, so mode 3 overrides it: e-pay is hidden again and the
        // debit bank panel shown, while any clearing detail panel set above stays visible.
        if (RbtnPayMode.SelectedIndex == 3)
        {
            PnlBank.Enabled = false;
            pnlEpay.Visible = false;
            PnlBank.Visible = false;
            pnldcbank.Visible = true;
        }
        // Modes 4 and 5 end with the bank, e-pay and debit bank panels hidden; the clearing and
        // cash bank panels were already hidden at the top.
        if (RbtnPayMode.SelectedIndex == 4 || RbtnPayMode.SelectedIndex == 5)
        {
            PnlBank.Enabled = false;
            pnlEpay.Visible = false;
            PnlBank.Visible = false;
            pnldcbank.Visible = false;
        }
    }
    protected void RblstPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillPerios();
    }
    protected void GvEdit_RowCommand(object sender, GridViewCommandEventArgs e)
    {
    }
    protected void GvEdit_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // The challan id comes from the hidden field that is the second control in cell 8 of the
        // row being deleted; query type 4 with isDeleted true marks it deleted.
        int Chid = Convert.ToInt32(((HiddenField)GvEdit.Rows[e.RowIndex].Cells[8].Controls[1]).Value);
        dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@isDeleted", new object[] { 4, Chid, true });
        // Redirecting to the same path and query reloads the page, so the grid is rebuilt without
        // the deleted row.
        Response.Redirect(Request.Url.PathAndQuery);

    }
    protected void BtnBank_Click(System.Object sender, System.EventArgs e)
    {
        fillBank();
    }
    protected void DpBankName_SelectedIndexChanged(object sender, EventArgs e)
    {
        DpBankBranch.Items.Clear();
        // Query type 3 of uspGetBank returns the branches for the chosen bank name, with text from
        // bankbranch and value from BankData.
        DataSet dst = dc.FillDataset("uspGetBank", "@QryType~@BankName", new object[] { 3, DpBankName.SelectedValue.ToString() });

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DpBankBranch.DataTextField = "bankbranch";
            DpBankBranch.DataValueField = "BankData";
            DpBankBranch.DataSource = dst.Tables[0];
            DpBankBranch.DataBind();

        }
        // A blank item with value "0" is put at the top after binding, so it is present even when
        // no branches are found.
        DpBankBranch.Items.Insert(0, new ListItem("", "0"));
    }

    /// <summary>
    /// Returns true once a deductor detail row is stored in DeductorData; returns false after
    /// showing an alert when no row is found.
    /// </summary>
    private bool setEPayData()
    {
        DeductorCode = HdnDeductorCode.Value;
        AssessmentYear = DdlAssYear.SelectedItem.Text;

        try
        {
            // softNo picks the software; only Tax reads address ids from TblPM, Serve sets AdType
            // to 2, and the other cases change nothing. Any exception here is swallowed and the
            // address lookup below continues.
            switch ((CalriMex.CommFunctions.sSoftwares)Convert.ToInt32(softNo))
            {
                case CalriMex.CommFunctions.sSoftwares.Tax:
                    // The first four characters of the assessment year text are read as the start
                    // year, e.g. "2019-20" gives 2019, which turns on the label changes for form
                    // 280.
                    if (Convert.ToInt16(AssessmentYear.Substring(0, 4)) >= 2019)
                    {
                        if (frmno == "280")
                        {
                            Label4.Text = "H. & Edu Cess";
                            Label15.Style.Add(HtmlTextWriterStyle.Display, "none");
                            txtHEduCess.Style.Add(HtmlTextWriterStyle.Display, "none");
                        }
                    }
                    // Single quotes in the deductor code are doubled before it is placed in the
                    // SQL text; the query returns AddressID then addid.
                    dstAd = new dataConnSQL(sSoftwares.Tax, Convert.ToInt32(AssessmentYear.Substring(0, 4))).FillDataset("SELECT AddressID,addid from TblPM WHERE ClientId='" + DeductorCode.Replace("'", "''") + "'", CommandType.Text);
                    break;
                case CalriMex.CommFunctions.sSoftwares.Serve:

                    AdType = 2;
                    break;
                case CalriMex.CommFunctions.sSoftwares.Central_Excise:
                    break;
                case CalriMex.CommFunctions.sSoftwares.Tax_Deduction_and_Collection_Account_Number:
                    break;
                case CalriMex.CommFunctions.sSoftwares.Tax_Collection_and_Recovery_Number:
                    break;
                case CalriMex.CommFunctions.sSoftwares.Gst:
                    break;

            }
        }
        catch (Exception)
        {


        }
        // The first column becomes AdType; the second becomes AdId only when it is not blank.
        if (dstAd != null && dstAd.Tables.Count > 0 && dstAd.Tables[0].Rows.Count > 0 && dstAd.Tables[0].Columns.Count > 0)
        {
            AdType = Convert.ToInt32(dstAd.Tables[0].Rows[0][0]);
            if (dstAd.Tables[0].Rows[0][1] != null && !dstAd.Tables[0].Rows[0][1].ToString().Trim().Equals(""))
                AdId = Convert.ToInt32(dstAd.Tables[0].Rows[0][1]);
        }
        // The lookup is chosen in order: a positive AdType is passed as @AddType; else a positive
        // AdId is passed as @AddType with QType 1; else only the code is sent with QType 2.
        // Example: AdType 0 and AdId 5 send 5 with QType 1.
        if (AdType > 0)
            ds = dcn.FillDataset("DeductorDetail", "@DeductorCode~@AddType", new object[] { DeductorCode, AdType });
        else if (AdId > 0)
            ds = dcn.FillDataset("DeductorDetail", "@DeductorCode~@AddType~@QType", new object[] { DeductorCode, AdId, 1 });
        else
            ds = dcn.FillDataset("DeductorDetail", "@DeductorCode~@QType", new object[] { DeductorCode, 2 });

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {

            // With several rows, the row whose addressid equals AdId is preferred; if none
            // matches, or there is one row, the first row is used.
            if (ds.Tables[0].Rows.Count > 1)
                if (ds.Tables[0].Select("addressid=" + AdId.ToString()).Length > 0)
                    DeductorData = ds.Tables[0].Select("addressid=" + AdId.ToString())[0];
                else
                    DeductorData = ds.Tables[0].Rows[0];
            else
                DeductorData = ds.Tables[0].Rows[0];

            return true;
        }
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Address Information Not available in Permanent Information, Please select it First');", true);
        return false;
    }
    /// <summary>
    /// Runs validation and address loading first; either failing ends the click with no payment
    /// attempt.
    /// </summary>
    protected void btnEPay_Click(System.Object sender, System.EventArgs e)
    {
        if (!validateData())
            return;
        if (!setEPayData())
            return;

        // Clears any earlier captcha answer before a new attempt.
        txtCaptcha.Text = "";
        string frm = "280";

        frm = frmno;

        string Msg = "";
        CO.EFILE.Epayment ep = new Epayment();
        bool flagchallandone = false;
        // These form numbers, and MPVAT1, RJVAT1, UPVAT1 and 281 below, skip the rest of this
        // handler and go straight to btnVerify_epay_Click.
        if (frm == "280" || frm == "282" || frm == "285" || frm == "286" || frm == "287")
        {
            btnVerify_epay_Click(sender, e);
            return;
        }
        if (frmno == "MPVAT1")
        {
            btnVerify_epay_Click(sender, e);
            return;
        }
        if (frmno == "RJVAT1")
        {
            btnVerify_epay_Click(sender, e);
            return;
        }
        if (frmno == "UPVAT1")
        {
            btnVerify_epay_Click(sender, e);
            return;
        }
        if (frmno == "281")
        {
            btnVerify_epay_Click(sender, e);

            return;
        }
        else if (frm == "TR6")
        {
            // Index 0 of the service list is treated as no service chosen.
            if (DdlServices.SelectedIndex == 0)
            {
                DivServerResponse.InnerHtml = "Please select atleast one service.";
                return;
            }
            // Opens the Serve database for the selected assessment year; the EPayment query
            // returns the STC number, which is kept in ViewState so later postbacks can use it.
            Db = new Function().GetDatabaseConnection((int)sSoftwares.Serve, Convert.ToInt32(DdlAssYear.SelectedValue));
            DbCommand Cmd = Db.GetStoredProcCommand("Usp_Srv_FormMaster");
            Db.AddInParameter(Cmd, "@QryType", DbType.String, "EPayment");
            Db.AddInParameter(Cmd, "@CodeNo", DbType.String, DeductorCode);
            Db.AddInParameter(Cmd, "@Period", DbType.Int32, RblstPeriod.SelectedValue);
            Assesse_Code = Convert.ToString(PrideDorDb.ExecuteScalar(Db, Cmd));
            ViewState["Assesse_Code"] = Assesse_Code;
            if (Assesse_Code.Trim().Equals(""))
            {
                DivServerResponse.InnerHtml = "STC Number is blank. Please fill STC Number in ST1.";
                return;
            }
            // Passes the STC number and the chosen e-pay bank name; Msg comes back by reference
            // and decides the branch below.
            flagchallandone = ep.Epayment_ServiceTax(false, Assesse_Code, DdlEPayBank.SelectedItem.Text, "", "", "", "", "", "", ref Msg, Page);
        }

        // A "Verify Captcha" reply means the portal wants a captcha; the Epayment cookies, URL,
        // code, bank info and session id are saved so the verify step can carry on the same portal
        // session.
        if (flagchallandone == false && Msg == "Verify Captcha")
        {
            Session["cookies_reg_epay"] = ep.ccCookies_reg;
            Session["last_url"] = ep.last_url;
            Session["temp_code"] = ep.temp_code;
            Session["bank_info"] = ep.bank_info;
            Session["sessionid"] = ep.sessionid;

            // The captcha stream is copied in 256-byte chunks until Read returns 0, then closed.
            MemoryStream ms = new MemoryStream();
            byte[] read = new byte[256];
            int count2 = ep.CaptchaStream.Read(read, 0, read.Length);

            while (count2 > 0)
            {

                ms.Write(read, 0, count2);
                count2 = ep.CaptchaStream.Read(read, 0, read.Length);
            }

            ep.CaptchaStream.Close();

            // Rewinds the copy so the page that serves the image reads it from the start.
            ms.Position = 0;

            if (ms.Length <= 0)
            {
                DivServerResponse.InnerHtml = " Error ocurred in process.";

                return;
            }

            // The image is served by the epay page via the WriteCaptcha_epay query; the image,
            // answer box and verify button are shown together.
            Session["CaptchaImage_epay"] = ms;
            Image1.ImageUrl = "epay\\default.aspx?WriteCaptcha_epay";
            Image1.Visible = true;
            txtCaptcha.Visible = true;
            btnVerify_epay.Visible = true;
        }
        else
        {
            DivServerResponse.InnerHtml = Msg;
        }
    }
    /// <summary>
    /// Removes anything from "&lt;" to the next "&gt;", e.g. "&lt;b&gt;Paid&lt;/b&gt;" gives
    /// "Paid".
    /// </summary>
    private string StripTags(string HTML)
    {
        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("<[^>]*>");
        return reg.Replace(HTML, "");
    }
    /// <summary>
    /// Builds the step script as a D_Object and returns it serialized; each Add names an XPath
    /// target, an action and its argument, and the steps are kept in the order they are added.
    /// </summary>
    private string CallEpayTDS_OTP(string Mobile, string codeNo, string tanno)
    {
        string bank = "";
        string jsr="";
        // The bank comes from the list that matches the mode: 1 cash bank list, 2 e-pay bank list,
        // 3 debit bank list; any other mode leaves it empty.
        if (RbtnPayMode.SelectedIndex == 1)
            bank = DdlBankName.SelectedValue;
        if (RbtnPayMode.SelectedIndex == 2)
            bank = DdlEPayBank.SelectedValue;
        if (RbtnPayMode.SelectedIndex == 3)
            bank = DebitBankName_c.SelectedValue;

        // The section is the part before the first "~", upper-cased with spaces removed, e.g. "ab
        // c~1" gives "ABC".
        string[] arry = DdlSection.SelectedItem.Value.Split(new char[] { '~' });
        
        string sec = "";
        sec = arry[0].ToUpper().Replace(" ","" );
        D_Object dobj = new D_Object();

        dobj.CloseWindow = false;
        dobj.msg = "Done";
        dobj.login = false;
        dobj.bind = new List<D_Bind>();
                         
        dobj.Add(D_en_searchBy.XPath, "//*[@id='block-views-block-our-service-block-1-3']/div[2]/div/div/div/div[3]/a/div/div[2]/span", D_en_Act.clk, 1);
       
          // The TAN is typed into two different fields, followed by the mobile number.
          dobj.Add(D_en_searchBy.XPath, "//*[@id='pantan']", D_en_Act.fltxt, tanno);
          dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-input-1']", D_en_Act.fltxt, tanno );
        dobj.Add(D_en_searchBy.XPath, "//*[@id='phone']", D_en_Act.fltxt, Mobile );
        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-user-details/div[1]/div/div[4]/form/div[3]/div[1]/div[2]/button", D_en_Act.clk, 1);

        // A waitabit step with a "Please wait" message and 5 as its last argument.
        dobj.Add(D_en_searchBy.XPath, "",D_en_Act.waitabit , "Please wait",5);
        // A checkval step on the success header; LastBindAttrC and LastBindAttrI below attach
        // "jump" and a number to this step.
        dobj.Add(D_en_searchBy.XPath, "//span[@class='successHeader']", D_en_Act.checkval, 900, 3);
        dobj.LastBindAttrC("jump");
        // The number starts at 18 and adds 9 for mode 1 or 7 for modes 2 and 3, e.g. mode 2 gives
        // 25.
        int i = 18;
        if (RbtnPayMode.SelectedIndex == 1)
            i = i+9;
        if (RbtnPayMode.SelectedIndex == 2)
            i = i + 7;
        if (RbtnPayMode.SelectedIndex== 3)
            i = i + 7;

        dobj.LastBindAttrI(i.ToString());
        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-success-prelogin/div[2]/div[1]/div[2]/button", D_en_Act.clk, 1);

        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait", 5);
        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-tiles/div/div[3]/div[1]/div/div[2]/button", D_en_Act.clk, 1);
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait", 5);


        string assessment_year = "";
        assessment_year = DdlAssYear.SelectedItem.Text;
        // The XPath compares the option text exactly, so a leading space is added to the year,
        // e.g. " 2020-21".
        assessment_year = " " + assessment_year;
        dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-select-1']/div/div[2]", D_en_Act.clk, 1);


        dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()='" + assessment_year + "']", D_en_Act.clk, 1);
       


        dobj.Add(D_en_searchBy.XPath, "//*[@class='largervf proceed']", D_en_Act.clk, 1);
        
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);
        dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-button-wrapper' and text()='Filter ']", D_en_Act.clk, 1);

        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-tds-payable-by-taxpayer/div/div/div/div[3]/div[1]/div[2]/form/div/div[1]/div[2]/mat-form-field/div/div[1]", D_en_Act.clk, 1);
                                      
        dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-select-15']/div/div[2]", D_en_Act.clk, 1);
      
        // The section gets the same leading space for the exact text match.
        sec = " " + sec;
        dobj.Add(D_en_searchBy.XPath, 
              "//span[@class='mat-option-text' and text()='" + sec + "']", D_en_Act.clk, 1);

        dobj.Add(D_en_searchBy.XPath, "//button[@name='searchValue']", D_en_Act.clk, 1);
        
        
        dobj.Add(D_en_searchBy.XPath, "//mat-radio-button[@class='mat-radio-button mat-accent']", D_en_Act.clk, 1);
        
        dobj.Add(D_en_searchBy.XPath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.clk, 1);
      
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);
        // fillTaxinfo appends its own steps to the same script by reference before the companies
        // choice.
        fillTaxinfo(ref dobj);
        
        // The companies checkbox selects one of two radio buttons.
        if(ChkCompanies.Checked)
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-8']", D_en_Act.clk, 1);
        else
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-9']", D_en_Act.clk, 1);

        dobj.Add(D_en_searchBy.XPath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.clk, 1);

        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);
        // Each mode opens its own tab: 2 the first tab with net banking steps, 3 the second with
        // debit bank steps, 1 the third with a radio, a select and cash bank steps.
        if (RbtnPayMode.SelectedIndex == 2)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-tab-label-0-0']/div", D_en_Act.clk, 1);
            fillnetbanking(ref dobj, bank);
            dobj.Add(D_en_searchBy.XPath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.clk, 1);
          
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);
            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.clk, 1);
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);
          

        }
        if (RbtnPayMode.SelectedIndex == 3)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-tab-label-0-1']/div", D_en_Act.clk, 1);
            filldebit_bank(ref dobj, bank);
            dobj.Add(D_en_searchBy.XPath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.clk, 1);
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.clk, 1);
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);


        }
        if (RbtnPayMode.SelectedIndex == 1)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-tab-label-0-2']/div", D_en_Act.clk, 1);

             dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-29']/label/div[2]", D_en_Act.clk, 1);
            
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-select-5']/div/div[2]", D_en_Act.clk, 1);

            fillcash_bank(ref dobj, bank);



            dobj.Add(D_en_searchBy.XPath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.clk, 1);
          
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button", D_en_Act.clk, 1);
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.waitabit, "Please wait",5);

       

        }

        // Serialized on one line with null values left out.
        JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
        jsonSetting.Formatting = Formatting.None;
        jsonSetting.NullValueHandling = NullValueHandling.Ignore;
        jsr = JsonConvert.SerializeObject(dobj, jsonSetting);

        return jsr;
    }
    
       
}
