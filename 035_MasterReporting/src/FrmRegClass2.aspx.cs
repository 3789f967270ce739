/*
 * Backs a registration form for a class 2 signature: it prefills the applicant and address from a
 * stored client, then saves the form and opens a print view. On the first load, a CodeNo in the
 * query string loads the client's name row and one address row. If no AddId is given and the
 * client has several addresses, the user is redirected to an address-picker page that returns to
 * this form. btnSave sends every field to "usp_co_dsc_reg_class2" in mode 101. It then uses the
 * returned registration id to open the print page in a new window.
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
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class Master_dsc_frmRegClass2 : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["Software"] = "0";
        dcn = new dataConnSQL(99, 0);
        frn = new frontEndFunctions();
        // Keeps a decrypted copy of the query string; the methods below read Request.QueryString
        // directly.
        q = new NameValueCollection(frn.FQSDecrypt(Request.QueryString));

        frn.SetDateText(txtDate);
        frn.SetDateText(txtDob);
        frn.SetDateText(txtChqDate);
        frn.ManagePageKeyDown(this.Page);
        frn.SetDigitText(txtChqNo);
        frn.SetAmountText(txtChqAmount);
        frn.SetDigitText(txtStd);
        frn.SetDigitText(txtPhone);
        frn.SetDigitText(txtPin);
        frn.SetDigitText(txtMobile);
        frn.SetPanValidBox(txtPanNo);
        if (!IsPostBack)
        {
            // Runs only on the first load, so the boxes the user has edited are not reset on
            // postback; the query string lookup ignores case, so "CodeNO" and "CodeNo" are the
            // same key.
            if (Request.QueryString["CodeNO"] != null)
                FillCodeData(Request.QueryString["CodeNo"]);
        }
    }
    void FillCodeData(string sCodeNO)
    {
        string addid;
        CalriMex.Pridedor p;
        DataRow drPr,drAddId;
        // With an explicit AddId, that numbered address is loaded; Convert.ToInt32 throws if AddId
        // is not an integer.
        if (Request.QueryString["AddId"] != null)
        {
            addid=Request.QueryString["AddId"];
            p = new CalriMex.Pridedor();
            drPr = p.GetClientDetailDro("Name", sCodeNO, 0);
            drAddId = p.GetClientDetailAddressDro("Address", sCodeNO, Convert.ToInt32(addid), 0);
            
        }
        else
        {
            CalriMex.Function.Function fun = new CalriMex.Function.Function();
            System.Data.DataTable dtAddAddress = fun.GetClientMultiAdd(sCodeNO);
            // More than one address needs a choice, so the user is sent to the picker with this
            // page as the return target; Redirect ends the response, so the default-address lookup
            // below is reached only when the client has zero or one address.
            if (dtAddAddress.Rows.Count > 1)
            {
                String onSelectPage = "~/master/dsc/frmregclass2.aspx";
                Response.Redirect("../Forms/SelectAddress.aspx?By=1&To=" + onSelectPage + "&CodeNo=" + sCodeNO);
            }
            CalriMex.Pridedor p1 = new CalriMex.Pridedor();
            drPr = p1.GetClientDetailDro("Name", sCodeNO, 0);
            drAddId = p1.GetClientDetailAddressDro(sCodeNO);
        }
        if (drPr != null)
        {
            txtCodeNO.Text = drPr["CodeNo"].ToString();
            // A status of "01" fills the prefix, first and middle name (joined and trimmed),
            // surname and birth date from the client's own fields; any other status takes the
            // signatory's PAN and splits its name instead.
            if (drPr["statu"].ToString() == "01")
            {
                txtPanNo.Text = drPr["paccno"].ToString();
                txtInitial.Text = drPr["prefix"].ToString();
                txtFirstName.Text = (drPr["frname"].ToString() + " " + drPr["mdname"].ToString()).Trim();
                txtSurName.Text = drPr["ltname"].ToString();
                frn.setDateInBox(txtDob, drPr["birth"]);
            }
            else
            {
                txtPanNo.Text = drPr["signPanNo"].ToString();
                string fname = drPr["namert"].ToString();
                if (!fname.Contains(" "))
                {
                    txtFirstName.Text = fname;
                }
                else
                {
                    // The split is at the last space, so "A B C" gives a first name of "A B" and a
                    // surname of "C"; a name with no space goes wholly into the first name.
                    txtFirstName.Text = fname.Substring(0, fname.LastIndexOf(" ")).Trim();
                    txtSurName.Text = fname.Substring(fname.LastIndexOf(" ")).Trim();
                }
            }
        }
        
        if (drAddId != null)
        {
            // Empty address parts leave runs of spaces between the joined parts, and the two
            // Replace passes shrink them; for example, two empty parts in a row give three spaces,
            // which become two after the first pass and one after the second.
            txtAdd1.Text = (drAddId["FlatNo"].ToString() + " " + drAddId["BuNm"].ToString()
                            + " " + drAddId["HNo"].ToString() + " " + drAddId["Street"].ToString()
                            + " " + drAddId["Area"].ToString() + " " + drAddId["PostOffice"].ToString()).Replace("  "," ").Replace("  "," ").Trim();
            txtCity.Text = drAddId["City"].ToString();
            txtState.Text = drAddId["State"].ToString();
            txtStd.Text = drAddId["STD"].ToString();
            txtPhone.Text = drAddId["Phone1"].ToString();
            txtEmail.Text = drAddId["MailId1"].ToString();
            txtMobile.Text = drAddId["Mobile"].ToString();
            txtCountry.Text = drAddId["Country"].ToString();
            txtPin.Text = drAddId["Pin"].ToString();
        }
        // A PanNo or Dob in the query string is applied after the stored record, so it overrides
        // the value taken from the database.
        if (Request.QueryString["PanNo"] != null)
        {
            txtPanNo.Text = Request.QueryString["PanNo"];
        }
        if (Request.QueryString["Dob"] != null)
        {
            txtDob.Text = Request.QueryString["Dob"];
        }
        
    }
    
    bool valid()
    {
        return true;
    }
    
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (!valid()) return;
        string sQry = "usp_co_dsc_reg_class2";
        string sField = "@QType~@validity~@surname~@firstname~@initial~@add1~@add2" +
                        "~@city~@pin~@state~@country~@contactstd~@phone~@mobile~@dob~@email" +
                        "~@identitydetailnumber~@identitydetailtype~@identityproof~@addressproof~@nationality" +
                        "~@passportno~@visadetails~@date~@place~@proposername~@chequeno~@chqdate~@chqamount" +
                        "~@chqbank~@chqfavour~@codeno~@panno~@dscSignType";
        
        // The values must stay in the same order as the names in sField, one for each name after
        // the mode value 101; SelectedItem is null when a radio list has no choice, and reading
        // .Value from it then throws.
        string sRegID = dcn.ExecSclrQry(sQry
                        , sField
                        , 101
                        , rblPeriod.SelectedItem.Value
                        , txtSurName.Text
                        , txtFirstName.Text
                        , txtInitial.Text
                        , txtAdd1.Text
                        , txtAdd2.Text
                        , txtCity.Text
                        , txtPin.Text
                        , txtState.Text
                        , txtCountry.Text
                        , txtStd.Text
                        , txtPhone.Text
                        , txtMobile.Text
                        , txtDob.Text
                        , txtEmail.Text
                        , txtIdentityNo.Text
                        , rblIdType.SelectedItem.Value
                        , rblIdProof.SelectedItem.Value
                        , rblAddProof.SelectedItem.Value
                        , txtNationality.Text
                        , txtPassportNo.Text
                        , txtVisadetails.Text
                        , txtDate.Text
                        , txtPlace.Text
                        , txtProposerName.Text
                        , txtChqNo.Text
                        , txtChqDate.Text
                        , txtChqAmount.Text
                        , txtChqBank.Text
                        , txtChqFavour.Text
                        , txtCodeNO.Text
                        , txtPanNo.Text
                        ,rbldscSignType.SelectedItem.Value);
        // The scalar result is used as the registration id in the print page URL, with formType 2
        // and fileMode 2.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.open('PrintDSCRenewalForm.aspx?regid=" + sRegID + "&formType=2&fileMode=2');", true);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Passes this form's path as FormName, To and ExitForm for the party-selection page.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Master/Dsc/frmRegClass2.aspx&To=~/Master/Dsc/frmRegClass2.aspx&ExitForm=~/Master/Dsc/FrmRegClass2.aspx");
    }

}
