/*
 * Drives the FORM VAT-04 page. On every request, session values set the client code, year, edit
 * serial and user. On the first request, MasterDetail fills the dealer, status, address, place and
 * today's dates from client records and setup; when the edit serial is positive, fillFormData then
 * replaces them with the saved form. frn.SetAddress is called on every request with the address
 * controls and the hidden address id. Button1_Click sends every field to Usp_rvt_MastRvat04 and
 * redirects to the ITForms default page.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Web;



public partial class CyleTec_RVAT_RegistrationForms_FormVAT04 : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions(2);
    private DataSet ds1 = new DataSet();
    /// <summary>
    /// Holds the latest dataset read by MasterDetail or fillFormData; each of them replaces it.
    /// </summary>
    private DataSet dst;
    private dataConnSQL dcn;
    /// <summary>
    /// This is the session edit serial, or 0 when it is missing; at 0 no saved form is loaded and
    /// SaveData sends 0.
    /// </summary>
    private int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc itgen = new Cls_ITServe_GenFunc();
        itgen.SetPageTitles("FORM VAT-04", LblCode, LblHeading, LblAssYear);
        // sCodeNo and PartyCode are both read from ItPartyCode, so here they hold the same value.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Session["ITAssYear"].ToString();
        PartyCode = Session["ItPartyCode"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();
        // Loading only on the first request keeps posted control values from being overwritten
        // before Button1_Click reads them.
        if (!IsPostBack)
        {
            MasterDetail();
            // fillFormData runs after the defaults are set, so saved values win; a saved date left
            // empty keeps the default, such as today's date in txtdate.
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo,txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDTdatecertificate);
        frn.SetDateText(TxtDTdateregistered);
        frn.SetDateText(txtdate);
        frn.SetDateText(veri_date);
    }
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";

    private void MasterDetail()
    {
        // Convert.ToInt32 is applied to the whole session year string here, so that string must be
        // all digits.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt = new Function().GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            txtPan.Text = dt.Rows[0]["paccno"].ToString();
            txtName.Text = dt.Rows[0]["namert"].ToString();
            txtstatus.Text = dt.Rows[0]["desig"].ToString();
            veri_name.Text = dt.Rows[0]["namert"].ToString();
            veri_status.Text = dt.Rows[0]["desig"].ToString();
            string st = "";
            string statu = "";
            // The status code picks the labels. "01" gives "Sole Proprietor" and takes the name
            // from the Name column. "03" puts "Karta" in both status boxes. Any other code keeps
            // desig and namert.
            statu = dt.Rows[0]["Statu"].ToString().Trim();
            if (statu == "01")
                st = "Sole Proprietor";
            if (statu == "03")
                veri_status.Text = txtstatus.Text = st = "Karta";

            if (statu == "01")
            {
                txtName.Text = veri_name.Text = dt.Rows[0]["Name"].ToString().Trim();
                veri_status.Text = txtstatus.Text = st;
            }
        }
        dt = new Function().GetClientAddres(sCodeNo, 2);
        if (dt.Rows.Count > 0)
        {
            // House number and building name are joined by a comma, and a trailing comma is
            // dropped. For example, hno "12" with an empty Bunm gives "12," and then "12".
            txtBuilding.Text =dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            // Phone and mobile are joined with a single space.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }

        int userIdNo = 0;
        // A non-numeric user id parses to 0, and 0 is then used in the setup query.
        int.TryParse(sUserId, out userIdNo);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userIdNo, CommandType.Text);
        // The place fields change only when the setup row has a non-empty ReturnPlace; otherwise
        // they keep their markup values.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString()!="")
        {
            txtplace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            veri_place.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }
        // Today's short date string is parsed back and formatted as dd-MMM-yyyy, which drops the
        // time of day.
        txtdate.Text = Convert.ToDateTime(DateTime.Now.ToShortDateString()).ToString("dd-MMM-yyyy");
        veri_date.Text = Convert.ToDateTime(DateTime.Now.ToShortDateString()).ToString("dd-MMM-yyyy");
    }

    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 loads the saved form for this client, user and serial; when nothing is
        // found, every control keeps the MasterDetail defaults.
        dst = dcn.FillDataset("Usp_rvt_MastRvat04", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 1, sCodeNo,sUserId,SNO });
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            dataConnSQL addConn = new dataConnSQL(0, 0);
            int addid = 0;
            // An empty saved addressid becomes 0, and 0 is what the pmadd lookup and the hidden
            // field receive.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                addid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
            HdnAddId.Value = Convert.ToString(addid);
            string add = "", tel = "";
            // Single quotes in the code number are doubled for the SQL literal; addid is an int,
            // so it goes into the text as digits.
            DataSet ds = addConn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addid, CommandType.Text);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["hno"].ToString() != "")
                    add = ds.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["bunm"].ToString() != "")
                    add += ds.Tables[0].Rows[0]["bunm"].ToString();
                    // Only the line above depends on bunm; the STD check always runs. STD "A" with
                    // phone1 "B" gives "A,B", and the mobile number follows after a space.
                    if (ds.Tables[0].Rows[0]["STD"].ToString() != "")
                    tel = ds.Tables[0].Rows[0]["STD"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["phone1"].ToString() != "")
                      tel+= ds.Tables[0].Rows[0]["phone1"].ToString();
                txtBuilding.Text = add;
                txtArea.Text = ds.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = ds.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = ds.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = ds.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = ds.Tables[0].Rows[0]["state"].ToString();               
                txtTel.Text = tel + " " + ds.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = ds.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = ds.Tables[0].Rows[0]["mailid1"].ToString();
            }
           
           
            
            txtName.Text = dst.Tables[0].Rows[0]["name"].ToString();
            txtplace.Text = dst.Tables[0].Rows[0]["place"].ToString();
            txtstatus.Text = dst.Tables[0].Rows[0]["status"].ToString();
            veri_name.Text = dst.Tables[0].Rows[0]["veri_name"].ToString();
            veri_place.Text = dst.Tables[0].Rows[0]["veri_place"].ToString();
            veri_status.Text = dst.Tables[0].Rows[0]["veri_status"].ToString();
            // The stored reason_duplicate is used directly as the radio list's selected index, so
            // it must be a valid position in that list.
            Rdooptduplicate.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["reason_duplicate"]);
           
           
           
            // Each saved date is shown only when it is non-empty; otherwise the control keeps what
            // MasterDetail set.
            if (dst.Tables[0].Rows[0]["date_certificate"].ToString().Trim() != "")
                TxtDTdatecertificate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date_certificate"]).ToString("dd-MMM-yyyy");
           
           
           
            if (dst.Tables[0].Rows[0]["date_registered"].ToString().Trim() != "")
                TxtDTdateregistered.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date_registered"]).ToString("dd-MMM-yyyy");
         
           
            if (dst.Tables[0].Rows[0]["date1"].ToString().Trim() != "")
                txtdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date1"]).ToString("dd-MMM-yyyy");
           
           
            if (dst.Tables[0].Rows[0]["veri_date"].ToString().Trim() != "")
                veri_date.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["veri_date"]).ToString("dd-MMM-yyyy");
            bool bl = false;
            bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out bl);
          
        }
    }
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        int rsn = 0;
        // An unselected or non-numeric reason becomes 0.
        int.TryParse(Rdooptduplicate.SelectedValue, out rsn);
        object dtc=null, dtr = null,vd=null,dt=null;
        // Each empty date box is sent as null; a filled one is sent as its text, in the
        // dd-MMM-yyyy form the loaders write.
        if (TxtDTdatecertificate.Text != "")
            dtc = Convert.ToString(TxtDTdatecertificate.Text);
        else
            dtc = null;
        if (TxtDTdateregistered.Text != "")
            dtr = Convert.ToString(TxtDTdateregistered.Text);
        else
            dtr = null;
         if (txtdate.Text != "")
            dt = Convert.ToString(txtdate.Text);
        else
            dt = null;
        if (veri_date.Text != "")
            vd = Convert.ToString(veri_date.Text);
        else
            vd = null;
        // Names and values pair by position, 17 of each, so a new field must go into both lists at
        // the same place.
        dcn.ExecNonQry("Usp_rvt_MastRvat04", "@CLIENTID~@UserId~@SRNO~@PartyCode~@AssYear~@Addressid"
            + "~@date_certificate~@date_registered~@reason_duplicate~place~date1~name~status~veri_name~veri_place~veri_date~veri_status"
            , new object[] { sCodeNo, sUserId, SrNo, PartyCode,AssYear,HdnAddId.Value
                ,dtc,dtr,rsn,txtplace.Text,dt,txtName.Text,txtstatus.Text,veri_name.Text,veri_place.Text,vd,veri_status.Text});
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // Saving completes before the redirect, which ends this response.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
