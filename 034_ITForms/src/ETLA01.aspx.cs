/*
 * Backs a tabbed web page that loads, shows and saves one client's FORM-ETLA01 record. Page_Load
 * first reads the client, user, assessment year, party code and record serial number from session
 * into fields that the later methods depend on. On the first request, MasterDetail prefills names
 * and five address blocks from the client's stored addresses, and the place from a setup table.
 * fillFormData then overwrites those values with a saved record when a serial number above zero is
 * known. Each of the three button handlers calls SaveData, which sends every field and the five
 * hidden address ids to usp_rvt_MastETLA01, records the entry id in session and then redirects to
 * another page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;

public partial class ITForms_Rvat_ETLA01 : System.Web.UI.Page
{
    /// <summary>
    /// The first four characters of the session assessment year. It is converted to a number for
    /// every data connection, so it must start with four digits, and a four-digit year fits the
    /// Int16 conversions used below.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    /// <summary>
    /// User id kept as text. MasterDetail parses it with int.TryParse, so a non-numeric value
    /// becomes 0 in the setup query.
    /// </summary>
    string sUserId = "";
    /// <summary>
    /// Party code from session, passed to the procedure by SaveData.
    /// </summary>
    string PartyCode = "";
    /// <summary>
    /// Entry id read back after a save. It goes into Session["Masterid"] only when SrNo is 0.
    /// </summary>
    int masterid;
    int masterSrNo;
    /// <summary>
    /// A DataSet shared by MasterDetail, fillFormData and SaveData; each method overwrites it with
    /// its own query result.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// One helper per page instance, built with argument 2 and used by Page_Load and SetJavaScript
    /// on every request.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);
    /// <summary>
    /// Re-created at the start of MasterDetail, fillFormData and SaveData with 61 and the numeric
    /// assessment year.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    int SrNo;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The tab is reset to the first one on every request, postbacks included, and is then
        // overridden by the query string; for example ?Tab=2 selects the third tab.
        TabContainer1.ActiveTabIndex = 0;
        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);
        Cls_ITServe_GenFunc gn = new Cls_ITServe_GenFunc();
        // Sets the form title and fills the code, heading and assessment-year labels.
        gn.SetPageTitles("FORM-ETLA01", LblCode, LblHeading, LblAssYear);
        // These session entries must already exist when the page is requested, because ToString is
        // called on each of them.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        // Copies the user id into session under a second key, "useId".
        Session["useId"] = sUserId;
        // Takes the leading four characters of the stored year; for example "2012-13" gives
        // "2012". A value shorter than four characters makes Substring throw.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 turns a missing session entry into 0, which means "no record being
        // edited".
        SrNo = Convert.ToInt32(Session["EditSrNo"]);


        // Runs on every request, postbacks included, and before any data is loaded.
        SetJavaScript();
        // When EditSrNo gives 0, ExitSrno is tried as a second source for the serial number.
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);
        // Loading runs only on the first request, so values the user typed are not replaced from
        // the database on a postback.
        if (!IsPostBack)
        {
            // The defaults come first so that a saved record read by fillFormData overwrites them;
            // with SrNo 0 the defaults stay.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        } 
        // Called on every request for all five address blocks, each paired with the hidden field
        // that holds that block's address id.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo,
                       txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo,
                      txtBuilding1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);
        frn.SetAddress(ImpAdd2, HdnAddId2, sCodeNo,
                       txtBuilding2, txtBuilding2, txtArea2, txtLocality2, txtCity2, txtPin2, txtState2, txtTel2, txtFaxNo2, txtEmail2);
        frn.SetAddress(ImpAdd3, HdnAddId3, sCodeNo,
                      txtBuilding3, txtBuilding3, txtArea3, txtLocality3, txtCity3, txtPin3, txtState3, txtTel3, txtFaxNo3, txtEmail3);
        frn.SetAddress(ImpAdd4, HdnAddId4, sCodeNo,
                      txtBuilding4, txtBuilding4, txtArea4, txtLocality4, txtCity4, txtPin4, txtState4, txtTel4, txtFaxNo4, txtEmail4);
        
    }

    /// <summary>
    /// Passes the three date boxes to frn.SetDateText and the two amount boxes to frn.SetDigitText.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDtcommencementdate);
        frn.SetDateText(TxtDtCertificateDate);
        frn.SetDateText(TxtDtRegistrationDate);

        frn.SetDigitText(TxtRegistrationAmount);
        frn.SetDigitText(TxtCertificateAmount);
        

    }
    /// <summary>
    /// Builds default field values for a new form from two client address lookups (types 7 and 2)
    /// and the user's setup row, reading only the first row of each result.
    /// </summary>
    private void MasterDetail()
    {
        // Opens the connection used later in this method for the setup query.
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        Function fn = new Function();

        // Address type 7 supplies the names and address blocks 2 and 4. With no rows, those fields
        // keep their current text.
        DataTable dt = fn.GetClientAddres(sCodeNo, 7);

        if (dt.Rows.Count > 0)
        {
            // By default the name from column namert goes to three boxes and fnamert goes to the
            // son-of box.
            txtApplicant.Text = dt.Rows[0]["businessnm"].ToString();
            TxtI.Text = dt.Rows[0]["namert"].ToString();
            TxtSonof.Text = dt.Rows[0]["fnamert"].ToString();
            TxtName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclaI.Text = dt.Rows[0]["namert"].ToString();
            TxtStatus.Text = dt.Rows[0]["desig"].ToString();
            string stat = "";
            string No = "";
            // The trimmed status code picks how names are filled. Only "01" and "03" are handled;
            // any other code keeps desig as the status text.
            No = dt.Rows[0]["Statu"].ToString().Trim();
            if (No == "01")
                stat = "Sole Proprietor";
            // For code "03", the status box and the local stat both become "Karta", while the
            // names stay from namert.
            if (No == "03")
                TxtStatus.Text = stat = "Karta";

            // For code "01", the Name and fname columns replace the namert values in all four name
            // boxes, and the status becomes "Sole Proprietor".
            if (No == "01")
            {
                TxtI.Text=TxtName.Text = TxtDeclaI.Text = dt.Rows[0]["Name"].ToString().Trim();
                TxtSonof.Text=dt.Rows[0]["fname"].ToString().Trim();
                TxtStatus.Text = stat;
            }
           
            

            // The building line is hno and Bunm joined by a comma. When Bunm is empty, for example
            // hno "12", the text "12," is cut to "12" by the check below.
            txtBuilding2.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea2.Text = dt.Rows[0]["area"].ToString();
            txtLocality2.Text = dt.Rows[0]["street"].ToString();
            txtCity2.Text = dt.Rows[0]["city"].ToString();
            txtPin2.Text = dt.Rows[0]["pin"].ToString();
            txtState2.Text = dt.Rows[0]["state"].ToString();
            txtTel2.Text = dt.Rows[0]["phone1"].ToString();
            txtFaxNo2.Text = dt.Rows[0]["fax"].ToString();
            txtEmail2.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding2.Text.Trim().EndsWith(","))
            {
                txtBuilding2.Text = txtBuilding2.Text.Substring(0, txtBuilding2.Text.Length - 1);
            }
            // The hidden field carries the address id so that SaveData posts it as @Addressid2.
            HdnAddId2.Value = dt.Rows[0]["addressid"].ToString();
            // Block 4 gets the same type-7 address as block 2, including the same address id.
            txtBuilding4.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea4.Text = dt.Rows[0]["area"].ToString();
            txtLocality4.Text = dt.Rows[0]["street"].ToString();
            txtCity4.Text = dt.Rows[0]["city"].ToString();
            txtPin4.Text = dt.Rows[0]["pin"].ToString();
            txtState4.Text = dt.Rows[0]["state"].ToString();
            txtTel4.Text = dt.Rows[0]["phone1"].ToString();
            txtFaxNo4.Text = dt.Rows[0]["fax"].ToString();
            txtEmail4.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding4.Text.Trim().EndsWith(","))
            {
                txtBuilding4.Text = txtBuilding4.Text.Substring(0, txtBuilding4.Text.Length - 1);
            }
            HdnAddId4.Value = dt.Rows[0]["addressid"].ToString();

        }

        // Address type 2 fills blocks 0, 1 and 3 with one address and one address id.
        dt = fn.GetClientAddres(sCodeNo ?? "", 2);
        if (dt.Rows.Count > 0)
        {
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            // Only block 0 appends the Mobile column to the telephone, separated by a space;
            // blocks 1 and 3 show phone1 alone.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
            {
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            }
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
            // Block 1 repeats block 0 with the telephone limited to phone1.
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
            {
                txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);
            }
            HdnAddId1.Value = dt.Rows[0]["addressid"].ToString();
            // Block 3 gets the same type-2 address as blocks 0 and 1.
            txtBuilding3.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea3.Text = dt.Rows[0]["area"].ToString();
            txtLocality3.Text = dt.Rows[0]["street"].ToString();
            txtCity3.Text = dt.Rows[0]["city"].ToString();
            txtPin3.Text = dt.Rows[0]["pin"].ToString();
            txtState3.Text = dt.Rows[0]["state"].ToString();
            txtTel3.Text = dt.Rows[0]["phone1"].ToString();
            txtFaxNo3.Text = dt.Rows[0]["fax"].ToString();
            txtEmail3.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding3.Text.Trim().EndsWith(","))
            {
                txtBuilding3.Text = txtBuilding3.Text.Substring(0, txtBuilding3.Text.Length - 1);
            }
            HdnAddId3.Value = dt.Rows[0]["addressid"].ToString();
        }


        int userId;
        // TryParse leaves userId at 0 when sUserId is not a number, so only an integer is placed
        // into the query text.
        int.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, CommandType.Text);
        // The place is set only when the setup row exists and has a non-empty ReturnPlace;
        // otherwise TxtPlace keeps its current text.
        if(dst.Tables.Count>0 && dst.Tables[0].Rows.Count>0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString()!="")
            TxtPlace.Text=dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
    }

    /// <summary>
    /// Loads the saved record SNO for this client and user, fills all five address blocks from
    /// their stored address ids, and then fills the scalar fields, checkboxes and dates.
    /// </summary>
    private void fillFormData(int SNO)
    {

        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
        // Procedure parameter names are joined with "~" and matched by position to the values that
        // follow; QryType 1 selects the record read.
        dst = dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);

        // With no matching row nothing on the form changes, so the MasterDetail defaults remain.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // A separate connection built with (0, 0) is used for the pmadd address table.
            CalriMex.CommFunctions.dataConnSQL dcnadd = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            // Single quotes are doubled so the client id can sit inside the quoted literal of the
            // address queries.
            string codeNo = sCodeNo.Replace("'", "''");
            int add_id = 0;
            int add_id1 = 0;
            int add_id2 = 0;
            int add_id3 = 0;
            int add_id4 = 0;

            // An empty address id column leaves the id at 0, and that 0 is still used in the
            // lookup and written back to the hidden field.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                add_id= Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);

            if (dst.Tables[0].Rows[0]["Addressid1"].ToString() != "")
                add_id1 = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid1"]);

            if (dst.Tables[0].Rows[0]["Addressid2"].ToString() != "")
                add_id2 = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid2"]);

            if (dst.Tables[0].Rows[0]["Addressid3"].ToString() != "")
                add_id3 = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid3"]);

            if (dst.Tables[0].Rows[0]["Addressid4"].ToString() != "")
                add_id4 = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid4"]);

            // Reads address block 0 by client and address id. Only the first returned row is used.
            DataSet dset = dcnadd.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,Mobile from pmadd where CodeNo='" + codeNo + "' and addressid=" + add_id, CommandType.Text);

            // sno holds the "hno," prefix only when hno is not empty. For example, hno "" and bunm
            // "Tower" give "Tower", while hno "4" and bunm "" give "4," before the trim below.
            string sno = "";

            if (dset.Tables[0].Rows.Count > 0)
            {
                if (dset.Tables[0].Rows[0]["hno"].ToString()!="")
                    sno = dset.Tables[0].Rows[0]["hno"].ToString() + ","; 

                txtBuilding.Text = sno +dset.Tables[0].Rows[0]["bunm"].ToString(); ;
                txtArea.Text = dset.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dset.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dset.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dset.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dset.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dset.Tables[0].Rows[0]["phone1"].ToString() + " " + dset.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dset.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dset.Tables[0].Rows[0]["mailid1"].ToString();
                // The trailing and leading commas are trimmed after the telephone and other fields
                // are set, and they affect only the building text.
                if (txtBuilding.Text.EndsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
                if (txtBuilding.Text.StartsWith(","))
                    txtBuilding.Text = txtBuilding.Text.Substring(1, txtBuilding.Text.Length - 1);
            }

            // Set whether or not the address row was found, so SaveData sends back the same id
            // that was loaded.
            HdnAddId.Value = Convert.ToString(add_id) ;
            //================================
            dset = dcnadd.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + codeNo + "' and addressid=" + add_id1, CommandType.Text);
            if (dset.Tables[0].Rows.Count > 0)
            {
                // sno is cleared for each block so that a previous block's house number is not
                // carried into this one.
                sno = "";
                if (dset.Tables[0].Rows[0]["hno"].ToString() != "")
                    sno = dset.Tables[0].Rows[0]["hno"].ToString() + ","; 


                txtBuilding1.Text = sno + dset.Tables[0].Rows[0]["bunm"].ToString(); ;
                txtArea1.Text = dset.Tables[0].Rows[0]["area"].ToString();
                txtLocality1.Text = dset.Tables[0].Rows[0]["street"].ToString();
                txtCity1.Text = dset.Tables[0].Rows[0]["city"].ToString();
                txtPin1.Text = dset.Tables[0].Rows[0]["pin"].ToString();
                txtState1.Text = dset.Tables[0].Rows[0]["state"].ToString();
                // Unlike MasterDetail, every block here appends the mobile number to phone1.
                txtTel1.Text = dset.Tables[0].Rows[0]["phone1"].ToString() + " " + dset.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo1.Text = dset.Tables[0].Rows[0]["fax"].ToString();
                txtEmail1.Text = dset.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding1.Text.EndsWith(","))
                    txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);
                if (txtBuilding1.Text.StartsWith(","))
                    txtBuilding1.Text = txtBuilding1.Text.Substring(1, txtBuilding1.Text.Length - 1);

            }

            // Keeps block 1's loaded address id for the next save.
            HdnAddId1.Value = Convert.ToString(add_id1);
            //================================
            dset = dcnadd.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + codeNo + "' and addressid=" + add_id2, CommandType.Text);
            if (dset.Tables[0].Rows.Count > 0)
            {
                sno = "";
                if (dset.Tables[0].Rows[0]["hno"].ToString()!="")
                    sno = dset.Tables[0].Rows[0]["hno"].ToString() + ","; 

                txtBuilding2.Text = sno + dset.Tables[0].Rows[0]["bunm"].ToString(); ;
                txtArea2.Text = dset.Tables[0].Rows[0]["area"].ToString();
                txtLocality2.Text = dset.Tables[0].Rows[0]["street"].ToString();
                txtCity2.Text = dset.Tables[0].Rows[0]["city"].ToString();
                txtPin2.Text = dset.Tables[0].Rows[0]["pin"].ToString();
                txtState2.Text = dset.Tables[0].Rows[0]["state"].ToString();
                txtTel2.Text = dset.Tables[0].Rows[0]["phone1"].ToString() + " " + dset.Tables[0].Rows[0]["mobile"].ToString();
                txtFaxNo2.Text = dset.Tables[0].Rows[0]["fax"].ToString();
                txtEmail2.Text = dset.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding2.Text.EndsWith(","))
                    txtBuilding2.Text = txtBuilding2.Text.Substring(0, txtBuilding2.Text.Length - 1);
                if (txtBuilding2.Text.StartsWith(","))
                    txtBuilding2.Text = txtBuilding2.Text.Substring(1, txtBuilding2.Text.Length - 1);
            }

            // Keeps block 2's loaded address id for the next save.
            HdnAddId2.Value = Convert.ToString(add_id2); 

            //================================
            dset = dcnadd.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + codeNo + "' and addressid=" + add_id3, CommandType.Text);
            if (dset.Tables[0].Rows.Count > 0)
            {
                sno = "";
                if (dset.Tables[0].Rows[0]["hno"].ToString() != "")
                    sno = dset.Tables[0].Rows[0]["hno"].ToString() + ",";

                txtBuilding3.Text = sno + dset.Tables[0].Rows[0]["bunm"].ToString(); ;
                txtArea3.Text = dset.Tables[0].Rows[0]["area"].ToString();
                txtLocality3.Text = dset.Tables[0].Rows[0]["street"].ToString();
                txtCity3.Text = dset.Tables[0].Rows[0]["city"].ToString();
                txtPin3.Text = dset.Tables[0].Rows[0]["pin"].ToString();
                txtState3.Text = dset.Tables[0].Rows[0]["state"].ToString();
                txtTel3.Text = dset.Tables[0].Rows[0]["phone1"].ToString() + " " + dset.Tables[0].Rows[0]["mobile"].ToString();
                txtFaxNo3.Text= dset.Tables[0].Rows[0]["fax"].ToString();
                txtEmail3.Text= dset.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding3.Text.EndsWith(","))
                    txtBuilding3.Text = txtBuilding3.Text.Substring(0, txtBuilding3.Text.Length - 1);
                if (txtBuilding3.Text.StartsWith(","))
                    txtBuilding3.Text = txtBuilding3.Text.Substring(1, txtBuilding3.Text.Length - 1);
            }

            // Keeps block 3's loaded address id for the next save.
            HdnAddId3.Value = Convert.ToString(add_id3); 


            //=====================================
            dset = dcnadd.FillDataset("select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + codeNo + "' and addressid=" + add_id4, CommandType.Text);
            if (dset.Tables[0].Rows.Count > 0)
            {
                sno = "";
                if (dset.Tables[0].Rows[0]["hno"].ToString() != "")
                    sno = dset.Tables[0].Rows[0]["hno"].ToString() + ","; 

                txtBuilding4.Text = sno + dset.Tables[0].Rows[0]["bunm"].ToString(); ;
                txtArea4.Text = dset.Tables[0].Rows[0]["area"].ToString();
                txtLocality4.Text = dset.Tables[0].Rows[0]["street"].ToString();
                txtCity4.Text = dset.Tables[0].Rows[0]["city"].ToString();
                txtPin4.Text = dset.Tables[0].Rows[0]["pin"].ToString();
                txtState4.Text = dset.Tables[0].Rows[0]["state"].ToString();
                txtTel4.Text = dset.Tables[0].Rows[0]["phone1"].ToString() + " " + dset.Tables[0].Rows[0]["mobile"].ToString();
                txtFaxNo4.Text = dset.Tables[0].Rows[0]["fax"].ToString();
                txtEmail4.Text = dset.Tables[0].Rows[0]["mailid1"].ToString();
                if (txtBuilding4.Text.EndsWith(","))
                    txtBuilding4.Text = txtBuilding4.Text.Substring(0, txtBuilding4.Text.Length - 1);
                if (txtBuilding4.Text.StartsWith(","))
                    txtBuilding4.Text = txtBuilding4.Text.Substring(1, txtBuilding4.Text.Length - 1);
            }

            // Keeps block 4's loaded address id for the next save.
            HdnAddId4.Value = Convert.ToString(add_id4);

            // Convert.ToString turns a DBNull column into an empty string, so null columns clear
            // their boxes.
            TxtTo.Text = Convert.ToString(dst.Tables[0].Rows[0]["to"]);
            TxtTradeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["TradeName"]);
            txtApplicant.Text = Convert.ToString(dst.Tables[0].Rows[0]["Applicant"]);
            txtManager.Text = Convert.ToString(dst.Tables[0].Rows[0]["manager"]);
            txtperson.Text = Convert.ToString(dst.Tables[0].Rows[0]["person"]);
            TxtStatusPersonSign.Text = Convert.ToString(dst.Tables[0].Rows[0]["personstatus"]);
            TxtNamePrinciPalPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["principalplacename"]);
            TxtLanaguagekept.Text = Convert.ToString(dst.Tables[0].Rows[0]["language"]);
            Txtapplicantstatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["applicanttype"]);
            txtapplicantdescription.Text = Convert.ToString(dst.Tables[0].Rows[0]["applicantdescription"]);
            TxtBusinesstype.Text = Convert.ToString(dst.Tables[0].Rows[0]["businesstype"]);
            TxtPrecedingYearAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["Precedingyearamount"]);
            TxtUpToYearAmount.Text = Convert.ToString(dst.Tables[0].Rows[0]["uptoyearamount"]);
            // The "########" format drops the fraction by rounding, so 1500.75 shows as "1501" and
            // 0 shows as an empty box.
            if (dst.Tables[0].Rows[0]["Registrationamount"].ToString()!="") 
                TxtRegistrationAmount.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Registrationamount"]).ToString("########");
            TxtRegistrationReceiptNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["registrationreceiptno"]);
            TxtRegistrationChallanno.Text = Convert.ToString(dst.Tables[0].Rows[0]["registrationchallanno"]);
           
            if (dst.Tables[0].Rows[0]["certificateamount"].ToString()!="")
                TxtCertificateAmount.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["certificateamount"]).ToString("########");
            TxtCertificateReceiptNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["certificatereceiptno"]);
            TxtCertificateChallanno.Text = Convert.ToString(dst.Tables[0].Rows[0]["certificatechallanno"]);
            TxtDeclaI.Text = Convert.ToString(dst.Tables[0].Rows[0]["decli"]);
            TxtPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["place"]);
            TxtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["name"]);
            TxtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status"]);

            // The two checkbox states are stored as one string joined with "~", in the same form
            // SaveData writes; for example "True~False" checks only CheckBox1.
            string sPrec = Convert.ToString(dst.Tables[0].Rows[0]["ChkPrecedingYearAmount"]);
            string[] arr_sPrec = sPrec.Split('~');
            if (arr_sPrec.Length > 0)
                CheckBox1.Checked = Convert.ToBoolean(arr_sPrec[0]);
            CheckBox2.Checked = Convert.ToBoolean(arr_sPrec[1]);

            // Each date is shown in dd-MMM-yyyy form only when its column is not blank, so an
            // empty date leaves the box unchanged.
            if (dst.Tables[0].Rows[0]["certficatedate"].ToString().Trim() != "")
                TxtDtCertificateDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["certficatedate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["registrationdate"].ToString().Trim() != "")
                TxtDtRegistrationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["registrationdate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["commencementdate"].ToString().Trim() != "")
                TxtDtcommencementdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["commencementdate"]).ToString("dd-MMM-yyyy");
            int q = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
            // The loaded entry id is kept in session so that SaveData can copy it into
            // Session["Masterid"] when an existing record is saved.
            Session["MasterSrNo"] = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        }
    }
    /// <summary>
    /// Sends every field to usp_rvt_MastETLA01 and then reads back the entry id for this client and
    /// user.
    /// </summary>
    private void SaveData()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
        string comm = "";
        string regi = "";
        string cert = "";
        double regiAmt = 0;
        double certAmt = 0;
        // TryParse leaves 0 for empty or non-numeric text; for example "abc" is sent as amount 0.
        double.TryParse(TxtCertificateAmount.Text, out certAmt);
        double.TryParse(TxtRegistrationAmount.Text, out regiAmt);

        // An empty date box is sent as null rather than as an empty string.
        if (TxtDtcommencementdate.Text != "")
            comm = Convert.ToString(TxtDtcommencementdate.Text);
        else
            comm = null;

        regi = TxtDtRegistrationDate.Text;

        if (TxtDtRegistrationDate.Text != "")
            regi = Convert.ToString(TxtDtRegistrationDate.Text);
        else
            regi = null;

        if (TxtDtCertificateDate.Text != "")
            cert = Convert.ToString(TxtDtCertificateDate.Text);
        else
            cert = null;


        // Writes both checkbox states as "True~False" style text, the form that fillFormData
        // splits on "~".
        string cker = CheckBox1.Checked.ToString(); ;
        cker = cker + "~" + CheckBox2.Checked.ToString(); 
        // The 39 parameter names and 39 values are matched by position, so a field added or moved
        // must change both lists in the same place. Unlike the reads, no @QryType is sent here.
        dcn.ExecNonQry("usp_rvt_MastETLA01",
                "@CLIENTID~@UserId~@SRNO~@AssYear~PartyCode~@Addressid~@Addressid1~@Addressid2~@Addressid3~@Addressid4~@manager~@person~@To~@I~@sonof~@Applicant~@TradeName~@personstatus"
                + "~@principalplacename~@commencementdate~@language~@applicanttype~@applicantdescription~@businesstype~@Precedingyearamount~@ChkPrecedingYearAmount"
                 + "~@uptoyearamount~@Registrationamount~@registrationreceiptno~@registrationchallanno~@registrationdate~@certificateamount~@certificatereceiptno~@certificatechallanno~@certficatedate~@decli"
                + "~@place~@name~@status",

            sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, HdnAddId1.Value, HdnAddId2.Value, HdnAddId3.Value,
            HdnAddId4.Value, txtManager.Text, txtperson.Text, TxtTo.Text, TxtI.Text, TxtSonof.Text, txtApplicant.Text, TxtTradeName.Text,
            TxtStatusPersonSign.Text, TxtNamePrinciPalPlace.Text, comm,
            TxtLanaguagekept.Text, Txtapplicantstatus.Text, txtapplicantdescription.Text, TxtBusinesstype.Text, TxtPrecedingYearAmount.Text,
            cker, TxtUpToYearAmount.Text,
            regiAmt, TxtRegistrationReceiptNo.Text, TxtRegistrationChallanno.Text, regi, certAmt, TxtCertificateReceiptNo.Text, TxtCertificateChallanno.Text,
            cert, TxtDeclaI.Text, TxtPlace.Text, TxtName.Text, TxtStatus.Text
            );
        
        // QryType 11 returns a row holding EntryId for this client and user, and only the first
        // row is read.
        dst = dcn.FillDataset("usp_rvt_MastETLA01", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);
         
       masterid = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
        // For a new record Session["Masterid"] takes the id just read as an int. For an edited
        // record it takes the id that fillFormData stored, as a string.
        if (SrNo == 0)
            Session["Masterid"] = masterid;
        else if (Session["MasterSrNo"] != null)
            Session["Masterid"] = Session["MasterSrNo"].ToString(); 

        string st = dcn.LastError;
    }

    /// <summary>
    /// Saves the form and then returns to the forms list page with softNo=6. The redirect runs only
    /// if SaveData returns without an exception.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    /// <summary>
    /// Saves the form and then opens the additional places page.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATETLA01_AdditionalPlaces.aspx");
    }
    /// <summary>
    /// Saves the form and then opens the signatory page.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVATETLA01_Signatory.aspx");
    }
}
