/*
 * Registration form for a class 3 DSC application. When a client code is passed, FillCodeData
 * fills it on first load, after an address choice if the client has several addresses.
 * btnSave_Click stores every field through one stored procedure call. It then opens a print window
 * for the returned registration number.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;

public partial class Master_dsc_frmRegClass3 : System.Web.UI.Page
{
    frontEndFunctions frn;
    dataConnSQL dcn;
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(99, 0);
        frn = new frontEndFunctions();
        // Copies the decrypted query string so later reads use a separate collection.
        q = new NameValueCollection(frn.FQSDecrypt(Request.QueryString));
        frn.ManagePageKeyDown(Page);
        // These input helpers are attached on every request, postbacks included, so they stay on
        // the controls.
        frn.SetDateText(txtDob);
        frn.SetDateText(txtDate);
        frn.SetDigitText(txtPin);
        frn.SetDigitText(txtSTD);
        frn.SetDigitText(txtPhone);
        frn.SetDigitText(txtFax);
        frn.SetDigitText(txtComStd);
        frn.SetDigitText(txtComPhone);
        frn.SetDigitText(txtComFax);
        frn.SetPanValidBox(txtPanNo);
        frn.SetPanValidBox(txtComPan);
        frn.SetDigitText(txtMobile);
        frn.SetDigitText(txtComPin);
        frn.SetDateText(txtChqDate);
        frn.SetAmountText(txtChqAmt);
        frn.SetDigitText(txtChqNo);
      
        if (!IsPostBack)
        {
            if (q["CodeNO"] != null)
                FillCodeData(q["CodeNO"]);
        }
        // Runs on every request while CodeNO is present, unlike the data fill above, which runs on
        // first load only.
        if(q["CodeNO"] != null)
            frn.SetAddress(btnAddress,HiddenField1,q["CodeNO"],txtComAdd,txtComAdd,txtComAdd,txtComAdd,txtComCity,txtComPin,txtComState,HiddenField1,txtComFax,HiddenField1);
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Every radio list and dropdown must have a selected item, since SelectedItem.Value is
        // read directly. The scalar returned becomes the registration number used in the print
        // window.
        string sno = dcn.ExecSclrQry("usp_co_dsc_reg_class3", "@QType~@validity~@surname~@firstname~@initial~@offadd1~@offadd2~@city~@pin~@state~@contactstd~@department~@phone~@fax~@mobile~@dob~@email~@identitydetailnumber~@identitydetailtype~@date~@place~@proposername~@chequeno~@chqdate~@chqamount~@chqbank~@CodeNo~@PanNo~@comname~@comadd~@comcity~@comstate~@compin~@comstd~@comphone~@comfax~@comwebsite~@compan~@combank~@combankacno~@doctype1~@doctype2~@doctype3~@doctype4~@asName~@asDesig~@asOrgName~@dscSignType~@doctype5",
            101, rblValidity.SelectedItem.Value, txtSurName.Text, txtFirstName.Text, txtInitial.Text, txtOffAdd1.Text, txtOffAdd2.Text,
            txtCity.Text, txtPin.Text, txtState.Text, txtSTD.Text, txtDepartment.Text, txtPhone.Text, txtFax.Text, txtMobile.Text, txtDob.Text, txtEmail.Text,
            txtIdNo.Text, rblIdType.SelectedItem.Value, txtDate.Text, txtPlace.Text, txtPropserName.Text, txtChqNo.Text,
            txtChqDate.Text, txtChqAmt.Text, txtChqBank.Text, txtCodeNO.Text, txtPanNo.Text, txtComName.Text, txtComAdd.Text, txtComCity.Text, txtComState.Text, txtComPin.Text,
            txtComStd.Text, txtComPhone.Text, txtComFax.Text, txtComWebsite.Text, txtComPan.Text, txtComBank.Text, txtComBankAcNo.Text,
            ddlDocType1.SelectedItem.Value, ddlDocType2.SelectedItem.Value, chkDocType3.Checked, chkDocType4.Checked,
            txtAsName.Text, txtAsDesignation.Text, txtAsOrgName.Text, rbldscSignType.SelectedItem.Value, chkDocType5.Checked);
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.open('PrintDSCRenewalForm.aspx?regid=" + sno + "&formType=3&fileMode=2');", true);
        // LastError is appended to the message, so any error text appears after the number.
        Label1.Text = "Data successfully saved:" + sno + dcn.LastError;
    }
    private void FillCodeData(string sCodeNO)
    {

        DataRow drList;
        DataRow drListAdd;

        // With an AddId, the chosen address is loaded directly. Without one, a client with more
        // than one address is first sent to the address picker.
        if (q["AddId"] != null)
        {
            string AddId = q["AddId"];
            CalriMex.Pridedor clsCoffice = new CalriMex.Pridedor();
            drList = clsCoffice.GetClientDetailDro("Name", sCodeNO, 0);
            drListAdd = clsCoffice.GetClientDetailAddressDro("Address", sCodeNO, Convert.ToInt32(AddId), 0);
        }
        else
        {
            CalriMex.Function.Function clsCoffice = new CalriMex.Function.Function();
            System.Data.DataTable dtClAddress = clsCoffice.GetClientMultiAdd(sCodeNO);
            string strParams = null;
            // The picker returns to this page with Ok=1, keeping PanNo and Dob. Response.Redirect
            // ends the response here, so with zero or one address the default address is loaded
            // instead.
            if (dtClAddress.Rows.Count > 1)
            {
                strParams = "Ok=1";
                if (q["PanNo"] != null)
                {
                    strParams += "&PanNo=" + q["PanNo"];
                }
                if (q["Dob"] != null)
                {
                    strParams += "&Dob=" + q["Dob"];
                }
                strParams = "~/master/dsc/frmregclass3.aspx?" + strParams;
                
                Response.Redirect("../Forms/SelectAddress.aspx?By=1&To="+HttpUtility.UrlEncode(strParams)+"&CodeNo="+sCodeNO  );

            }
            CalriMex.Pridedor clsCoffice1 = new CalriMex.Pridedor();
            drList = clsCoffice1.GetClientDetailDro("Name", sCodeNO, 0);
            drListAdd = clsCoffice1.GetClientDetailAddressDro(sCodeNO);
        }
        if (drList != null)
        {
            txtCodeNO.Text = drList["CodeNo"].ToString();

            // Status "01" fills the separate name fields. Otherwise the full name is split at its
            // last space, e.g. "Alpha Beta Gamma" gives first name "Alpha Beta" and surname
            // "Gamma"; a name with no space fills only the first name.
            if (drList["statu"].ToString() == "01")
            {
                txtPanNo.Text = drList["paccno"].ToString();
                txtInitial.Text = drList["prefix"].ToString();
                txtFirstName.Text = (drList["frname"].ToString() + " " + drList["mdname"].ToString()).Trim();
                txtSurName.Text = drList["ltname"].ToString();
                frn.setDateInBox(txtDob, drList["birth"]);
            }
            else
            {
                txtPanNo.Text = drList["signPanNo"].ToString();
                string completeName = drList["namert"].ToString();
                if (!completeName.Contains(" "))
                {
                    txtFirstName.Text = completeName;
                }
                else
                {
                    txtFirstName.Text = completeName.Substring(0, completeName.LastIndexOf(" ")).Trim();
                    txtSurName.Text = completeName.Substring(completeName.LastIndexOf(" ")).Trim();
                }

            }

        }
        if (drListAdd != null)
        {
            // Empty parts leave runs of spaces; the two Replace calls reduce three spaces to one
            // (three becomes two, then one).
            txtOffAdd1.Text = (drListAdd["FlatNo"].ToString() + " " + drListAdd["BuNm"].ToString() + " " + drListAdd["HNo"].ToString() + " " + drListAdd["Street"].ToString() + " " + drListAdd["Area"].ToString() + " " + drListAdd["PostOffice"].ToString()).Replace("  ", " ").Replace("  ", " ").Trim();
            txtCity.Text = drListAdd["City"].ToString();
            txtState.Text = drListAdd["State"].ToString();
            txtSTD.Text = drListAdd["STD"].ToString();
            txtPhone.Text = drListAdd["Phone1"].ToString();
            txtEmail.Text = drListAdd["MailId1"].ToString();
            txtMobile.Text = drListAdd["Mobile"].ToString();
            txtPin.Text = drListAdd["Pin"].ToString();
        }
        // PanNo and Dob from the query override the values read from the client record.
        if(q["PanNo"] != null)
        {
            txtPanNo.Text = q["PanNo"];
        }
        if (q["Dob"] != null)
        {
            txtDob.Text = q["Dob"];
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Sends the user to party selection, with this page as the target form, the return page
        // and the exit page.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Master/Dsc/frmRegClass3.aspx&To=~/Master/Dsc/frmRegClass3.aspx&ExitForm=~/Master/Dsc/FrmRegClass3.aspx");
    }
}
