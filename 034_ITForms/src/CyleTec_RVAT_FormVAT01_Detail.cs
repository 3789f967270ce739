/*
 * Drives the detail page where one or more signatories of a VAT-01 registration are entered, each
 * stored as a numbered record (the drop-down's serial number) under the client's id and the edit
 * number held in session. Page_Load reads session and query-string values, builds the photo folder
 * paths and, on the first request, loads the chosen record and binds the serial list. Almost every
 * button first calls SaveData to write the on-screen fields back to the database, then changes the
 * record shown or redirects. fillFormData loads a record, falling back to client master data and
 * TextBlank when no row exists. Photos are stored as files named from each record's EntryId.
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
using System.Xml.Linq;
using CalriMex;
using CalriMex.CommFunctions;
using CO_Controls;
using System.IO;
using System.Web.Configuration;
using System.Drawing;

public partial class CyleTec_RVAT_FormVAT01_Detail : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Four-character year taken from the session. It picks the data connection and, when above
    /// 2011, switches the page to its later layout.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    /// <summary>
    /// Server-side virtual folder for uploaded photos. It is rebuilt on every request from the
    /// session year, client id and edit number.
    /// </summary>
    private string commonFilePath = "";
    /// <summary>
    /// Same folder as commonFilePath but as a relative URL with forward slashes, used for
    /// Image1.ImageUrl.
    /// </summary>
    private string JscriptcommonFilePath = "";

    /// <summary>
    /// "1" disables adding and deleting signatories.
    /// </summary>
    private string ITstatus = "";
    private frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// SrNo is the serial number of the signatory on screen. It starts at 1 and is re-read from the
    /// drop-down near the end of every Page_Load, so click handlers see the selection posted back.
    /// </summary>
    private int masterid, SrNo = 1, masterSrNo;
    /// <summary>
    /// Shared result holder that every query method overwrites. Do not rely on its contents across
    /// calls.
    /// </summary>
    DataSet dst;
    private dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Links the status textbox to Lst1, which is bound further down with the statuses allowed
        // for ITstatus.
        txtStatus.AutoCompleteListId = Lst1.UniqueID;
        frn.SetDateText(TxtDOB);
        TabContainer1.ActiveTabIndex = 0;

        if (Request.QueryString["Tab"] != null)
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);

        int editSrNo;
        // The edit number is stored only when it parses as an integer. Otherwise the value already
        // in the session is kept and used for paths and queries.
        if (Request.QueryString["EditSrNo"] != null && int.TryParse(Request.QueryString["EditSrNo"], out editSrNo))
            Session["EditSrNo"] = Request.QueryString["EditSrNo"].ToString();

        Cls_ITServe_GenFunc obj = new Cls_ITServe_GenFunc();
        obj.SetPageTitles("FORM VAT-01", new System.Web.UI.WebControls.Label[] { LblCode, LblHeading, LblAssYear });

        // These session entries must already be set. Calling ToString on a missing entry throws
        // before anything is shown.
        sCodeNo = Session["ClientId"].ToString();
        // Keeps only the first four characters, so a value such as 2012-13 becomes 2012. The rest
        // of the page converts this to a number.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        sUserId = Session["ITUserId"].ToString();

        SetJavaScript();

        CalriMex.Pridedor obj0 = new CalriMex.Pridedor();
        IDataReader cnb = obj0.GetClientDetail("Name", sCodeNo, 0, true);
        // The client's status code is cached in the session. fillFormData and TextBlank compare it
        // with "01" to treat the client as a sole proprietor.
        if (cnb.Read())
            Session["Status"] = cnb["statu"].ToString();
        cnb.Close();

        // A status passed in the query string replaces the one kept in the session.
        if (Request.QueryString["AssStatus"] != null)
            Session["ITstatus"] = Request.QueryString["AssStatus"].ToString();

        if (Session["ITstatus"] != null)
            ITstatus = Session["ITstatus"].ToString();

        if (ITstatus == "1")
        {
            btnAdd.Enabled = false;
            btnDelete.Enabled = false;
        }
        // The two paths use Session["AssYear"], a different key from ITAssYear, plus the edit
        // number. Both must be set before any photo action.
        commonFilePath = "~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo + "\\VatReg\\" + Session["EditSrNo"].ToString();
        JscriptcommonFilePath = "../../PData/CompuRVAT/" + Session["AssYear"].ToString() + "/" + sCodeNo + "/VatReg/" + Session["EditSrNo"].ToString();

        if (!IsPostBack)
        {
            if (Request.QueryString["OtherSrNo1"] != null)
                SrNo = Convert.ToInt32(Request.QueryString["OtherSrNo1"]);

            // A serial number remembered in the session overrides the OtherSrNo1 query value. The
            // session is seeded with the current SrNo when empty, so later saves have a target.
            if (Session["OtherSrNo"] != null)
            {
                SrNo = Convert.ToInt32(Session["OtherSrNo"]);
                ddlSrNo.SelectedIndex = SrNo - 1;
            }
            else
                Session["OtherSrNo"] = SrNo;

            // Builds the folder chain year, client, VatReg and edit number step by step, so the
            // photo upload later finds its target directory.
            if ((!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString()))))
                CalriMex.CoSettings.CreatePData();
            if ((!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo))))
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo));

            if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo + "\\VatReg")))
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo + "\\VatReg"));

            if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo + "\\VatReg\\" + Session["EditSrNo"].ToString())))
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuRVAT\\" + Session["AssYear"].ToString() + "\\" + sCodeNo + "\\VatReg\\" + Session["EditSrNo"].ToString()));

            // The record is filled before the serial list is bound, so fillFormData works from
            // SrNo rather than from the drop-down.
            fillFormData(SrNo);

            dropdown();

            System.Data.DataTable dt = GetEstatus(ITstatus);

            Lst1.DataSource = dt;
            Lst1.DataValueField = "Code";
            Lst1.DataTextField = "StatusName";
            Lst1.DataBind();

            // With address copying set to Yes, the present-address panel stays read-only.
            if (RdoYN.SelectedValue == "Yes")
                pnlprsntaddr.Enabled = false;
        }
        // Runs on every request, after the first-load setup. It takes the serial from the
        // drop-down's text, so button handlers below act on the posted selection.
        SrNo = Convert.ToInt32(ddlSrNo.SelectedItem.ToString());

        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo, txtFlatNo1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtMail1);
        // Keeps the onclick script set by SetAddress minus its first seven characters and appends
        // a SetsAddress call that receives the flat and telephone boxes of this address block.
        ImpAdd1.Attributes.Add("onclick", ImpAdd1.Attributes["onclick"].Substring(7) + " SetsAddress (" + txtFlatNo1.ClientID + "," + txtTel1.ClientID + ");return false;");

        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtFlatNo, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtMail);
        ImpAdd.Attributes.Add("onclick", ImpAdd.Attributes["onclick"].Substring(7) + "  SetsAddress(" + txtFlatNo.ClientID + "," + txtTel.ClientID + ");return false;");

        // For years after 2011 the witness panel, person id and age are hidden, some labels are
        // changed and date of birth replaces age. Earlier years hide the date-of-birth box
        // instead.
        if (Convert.ToInt32(AssYear) > 2011)
        {
            pnlHidewtns.Style.Add(HtmlTextWriterStyle.Display, "none");
            txtPId.Style.Add(HtmlTextWriterStyle.Display, "none");
            lblp10.Style.Add(HtmlTextWriterStyle.Display, "none");
            lblp8.Text = "Pan No";
            lblp11.Text = "Details(incl address)of all immovable property owned by or in which the person has interest/joint interest";
            lblotherBuss.Text = "Particulars of Interest in any other Business(es), if any:";
            lblP3.Text = "3. DOB";
            txtAge.Style.Add(HtmlTextWriterStyle.Display, "none");
            TxtDOB.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
            TxtDOB.Style.Add(HtmlTextWriterStyle.Display, "none");


        // When the signature details are imported, the identity fields are locked. This is
        // evaluated on every load, so the lock follows the checkbox state.
        txtName.Enabled = RblFHName.Enabled = txtFHName.Enabled = txtAge.Enabled = txtStatus.Enabled = txtInterest.Enabled = TxtDOB.Enabled = !chkImSign.Checked;
        // Choosing a file clicks the hidden save-image button through script, so uploading needs
        // no separate submit.
        FileUpload1.Attributes.Add("onchange", "document.getElementById('" + BtnSaveImage.ClientID + "').click();");
        BtnDelPhoto.Attributes.Add("onclick", "return confirm('do you want to delete file');");
    }
    private void SetJavaScript()
    {
        frn.SetDigitText(txtAge);
        frn.SetDigitText(txtInterest);
    }
    /// <summary>
    /// Saves under the serial remembered in the session when there is one, else under the
    /// drop-down's selection. Handlers that change the selection therefore save the previous record
    /// before updating the session.
    /// </summary>
    private void SaveData()
    {
        if (Session["OtherSrNo"] != null)
        {
            SaveData(Session["OtherSrNo"].ToString());
            return;
        }
        SaveData(ddlSrNo.SelectedItem.ToString());
    }
    /// <summary>
    /// Upsert of one signatory. It loads every row for the client and edit number (query type 5)
    /// and updates the row whose SrNo matches (type 3), or inserts when none matches (type 2). It
    /// then runs query type 8. Both serial values go through Convert.ToInt16, so a serial above
    /// 32767 throws OverflowException.
    /// </summary>
    private void SaveData(string DDLSRNo1)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));

        dst = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@EditSrNo", 5, sCodeNo, Convert.ToInt32(Session["EditSrNo"]));

        Int32 sExists = 0;
        int iCnt;

        for (iCnt = 0; iCnt < dst.Tables[0].Rows.Count; iCnt++)
        {
            if (Convert.ToInt16(DDLSRNo1) == Convert.ToInt16(dst.Tables[0].Rows[iCnt]["SrNo"]))
            {
                // Update Current Year Record
                String strDate = (TxtDOB.Text.Trim().Length > 0 ? Convert.ToDateTime(TxtDOB.Text.Trim()).ToString("dd/MMM/yyyy") : null);
                // A blank status is filled from the stored row, so an update never clears an
                // existing status.
                if (txtStatus.Text.Trim().Length == 0)
                    txtStatus.Text = dst.Tables[0].Rows[iCnt]["status"].ToString();

                dcn.ExecNonQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@MasterId~@SrNo~@EditSrNo~@addressid~@PersonName~@FatherHusband~@FHName~@Age~@Status~@ExtentInterest~@Pan~@PId~@PersonDetail~@witName~@witAddress~@Phone~@Email~@Dob~@addressid1~@copyaddr", 3, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(DDLSRNo1), Convert.ToInt32(Session["EditSrNo"]), HdnAddId1.Value, txtName.Text, RblFHName.SelectedIndex, txtFHName.Text, txtAge.Text, txtStatus.Text, txtInterest.Text, txtPan.Text, txtPId.Text, txtPersonDetail.Text, txtWitName.Text, txtWitAddress.Text, txtTel1.Text, txtMail1.Text, strDate, HdnAddId.Value, RdoYN.SelectedValue);

                sExists = 1;

            }
        }

        // No existing row carried this serial, so the same field list is inserted as a new record.
        if (sExists == 0)
        {
            // Insert Current Year Record
            String strDate = (TxtDOB.Text.Trim().Length > 0 ? Convert.ToDateTime(TxtDOB.Text.Trim()).ToString("dd/MMM/yyyy") : null);
            dcn.ExecNonQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@MasterId~@SrNo~@EditSrNo~@addressid~@PersonName~@FatherHusband~@FHName~@Age~@Status~@ExtentInterest~@Pan~@PId~@PersonDetail~@witName~@witAddress~@Phone~@Email~@dob~@addressid1~@copyaddr", 2, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(DDLSRNo1), Convert.ToInt32(Session["EditSrNo"]), HdnAddId1.Value, txtName.Text, RblFHName.SelectedIndex, txtFHName.Text, txtAge.Text, txtStatus.Text, txtInterest.Text, txtPan.Text, txtPId.Text, txtPersonDetail.Text, txtWitName.Text, txtWitAddress.Text, txtTel1.Text, txtMail1.Text, strDate, HdnAddId.Value, RdoYN.SelectedValue);
        }

        dcn.ExecNonQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@EditSrNo", 8, sCodeNo, Convert.ToInt32(Session["EditSrNo"]));
        String strErr = dcn.LastError;

    }

    /// <summary>
    /// Looks up the record for the client, master id and serial (query type 1) and returns its
    /// EntryId, also stored in masterSrNo and Session["MasterSrNo"]. With no row it returns an
    /// empty string, so photo names become "Photo_.jpeg".
    /// </summary>
    private String getEntryId(string SNO)
    {
        String returnvalue = "";
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@MasterId~@SrNo", 1, sCodeNo, Convert.ToInt32(Session["Masterid"]), SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                Int32 iEntryId = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
                masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

                Session["MasterSrNo"] = masterSrNo;

                returnvalue = masterSrNo.ToString();
            }
        }
        return returnvalue;
    }
    /// <summary>
    /// Fills the form in two layers. First come defaults from the client master record, then values
    /// from the saved signatory row for SNO override them. When no row exists, TextBlank clears
    /// fields, keeping the client defaults for sole proprietors. Finally the import-signature flag
    /// and the present-address panel state are restored.
    /// </summary>
    private void fillFormData(Int32 SNO)
    {
        // Clears the previous record's photo. It is set again by showPhoto only when a saved row
        // exists.
        Image1.ImageUrl = "";
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dataConnSQL dcnTrueCA = new dataConnSQL(0, 0);
        dst = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@MasterId~@SrNo", 1, sCodeNo, Convert.ToInt32(Session["Masterid"]), SNO);

        CalriMex.Pridedor obj = new CalriMex.Pridedor();
        IDataReader cnb = obj.GetClientDetail("Name", sCodeNo, 0, true);
        if (cnb.Read())
        {
            txtName.Text = cnb["Namert"].ToString().Trim();
            // Status "01" always shows SOLE PROPRIETOR with 100 percent interest. Other statuses
            // take the designation from the client record.
            if (Session["Status"].Equals("01"))
                txtStatus.Text = "SOLE PROPRIETOR";
            else
                txtStatus.Text = cnb["Desig"].ToString().Trim();

            txtFHName.Text = cnb["FNamert"].ToString().Trim();
            if (cnb["birth"].ToString() != "")
                TxtDOB.Text = Convert.ToDateTime(cnb["birth"]).ToString("dd-MMM-yyyy");
            if (Session["Status"].Equals("01"))
                txtInterest.Text = "100";

            String strStatus = "";
            String strStatus123 = "";
            strStatus123 = cnb["Statu"].ToString().Trim();
            // Client status "01" replaces the name and father's name with the plain Name and fname
            // columns. Status "03" sets the status to Karta.
            if (strStatus123 == "01")
                strStatus = "SOLE PROPRIETOR";
            if (strStatus123 == "03")
                txtStatus.Text = strStatus = "Karta";
            if (strStatus123 == "01")
            {
                txtName.Text = cnb["Name"].ToString().Trim();
                txtFHName.Text = cnb["fname"].ToString().Trim();
                txtStatus.Text = strStatus;
            }
        }
        cnb.Close();

        // The first address id feeds the permanent-address boxes (suffix 1). It is written to
        // HdnAddId1 so SaveData sends it back even when it is 0.
        Int32 HomeAddId;
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                HomeAddId = 0;
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                    HomeAddId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                HdnAddId1.Value = Convert.ToString(HomeAddId);
                if ((HomeAddId != 0))
                {
                    DataRow dr;
                    dr = obj.GetClientDetailAddressDro("Address", sCodeNo, HomeAddId, 0);
                    if (dr != null)
                    {
                        txtBuilding1.Text = dr["Bunm"].ToString();
                        // House number and flat number are joined by a comma, then a stray comma
                        // at either end is dropped. For example, hno "" and flatno "12" gives
                        // ",12", which becomes "12". Both empty gives ",", which becomes "". The
                        // empty check prevents the second Substring from failing.
                        txtFlatNo1.Text = dr["hno"].ToString() + "," + dr["flatno"].ToString();
                        txtArea1.Text = dr["area"].ToString();
                        txtLocality1.Text = dr["street"].ToString();
                        txtCity1.Text = dr["city"].ToString();
                        txtPin1.Text = dr["pin"].ToString();
                        txtState1.Text = dr["state"].ToString();
                        txtTel1.Text = dr["phone1"].ToString() + " " + dr["Mobile"].ToString();
                        txtFaxNo1.Text = dr["fax"].ToString();
                        txtMail1.Text = dr["mailid1"].ToString();
                        if (txtFlatNo1.Text.Substring(txtFlatNo1.Text.Length - 1, 1).Contains(","))
                            txtFlatNo1.Text = txtFlatNo1.Text.Substring(0, txtFlatNo1.Text.Length - 1);
                        if (txtFlatNo1.Text != "" && txtFlatNo1.Text.Substring(0, 1).Contains(","))
                            txtFlatNo1.Text = txtFlatNo1.Text.Substring(1, txtFlatNo1.Text.Length - 1);
                    }
                }
                else
                    txtBuilding1.Text = txtFlatNo1.Text = txtArea1.Text = txtLocality1.Text = txtCity1.Text = txtPin1.Text = txtState1.Text = txtFaxNo1.Text = "";

                // The same handling for the second address id, which feeds the present-address
                // boxes and HdnAddId.
                HomeAddId = 0;
                if (dst.Tables[0].Rows[0]["addressid1"].ToString() != "")
                    HomeAddId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid1"]);
                HdnAddId.Value = Convert.ToString(HomeAddId);
                if ((HomeAddId != 0))
                {
                    DataRow dr;
                    dr = obj.GetClientDetailAddressDro("Address", sCodeNo, HomeAddId, 0);
                    if (dr != null)
                    {
                        txtBuilding.Text = dr["Bunm"].ToString();
                        txtFlatNo.Text = dr["hno"].ToString() + "," + dr["flatno"].ToString();
                        txtArea.Text = dr["area"].ToString();
                        txtLocality.Text = dr["street"].ToString();
                        txtCity.Text = dr["city"].ToString();
                        txtPin.Text = dr["pin"].ToString();
                        txtState.Text = dr["state"].ToString();
                        txtTel.Text = dr["phone1"].ToString() + " " + dr["Mobile"].ToString();
                        txtFaxNo.Text = dr["fax"].ToString();
                        txtMail.Text = dr["mailid1"].ToString();
                        if (txtFlatNo.Text.Substring(txtFlatNo.Text.Length - 1, 1).Contains(","))
                            txtFlatNo.Text = txtFlatNo.Text.Substring(0, txtFlatNo.Text.Length - 1);
                        if (txtFlatNo.Text != "" && txtFlatNo.Text.Substring(0, 1).Contains(","))
                            txtFlatNo.Text = txtFlatNo.Text.Substring(1, txtFlatNo.Text.Length - 1);
                    }
                }
                else
                    txtBuilding.Text = txtFlatNo.Text = txtArea.Text = txtLocality.Text = txtCity.Text = txtPin.Text = txtState.Text = txtFaxNo.Text = "";

                // The copy flag must match a RadioButtonList item value. The panel enabling at the
                // end of this method depends on it being "Yes".
                RdoYN.SelectedValue = dst.Tables[0].Rows[0]["copyaddr"].ToString();

                // The saved row overrides the name and status set from the client record above.
                // Status "01" still forces SOLE PROPRIETOR.
                txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["PersonName"]);

                if (dst.Tables[0].Rows[0]["FatherHusband"].ToString() != "" && dst.Tables[0].Rows[0]["FatherHusband"].ToString() != null)
                    RblFHName.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["FatherHusband"]);

                txtFHName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FHName"]);

                txtAge.Text = Convert.ToString(dst.Tables[0].Rows[0]["Age"]);
                if (Session["Status"].Equals("01"))
                    txtStatus.Text = "SOLE PROPRIETOR";
                else
                    txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status"]);
                txtInterest.Text = Convert.ToString(dst.Tables[0].Rows[0]["ExtentInterest"]);

                txtPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["Pan"]);
                txtPId.Text = Convert.ToString(dst.Tables[0].Rows[0]["PId"]);
                txtPersonDetail.Text = Convert.ToString(dst.Tables[0].Rows[0]["PersonDetail"]);
                txtWitName.Text = Convert.ToString(dst.Tables[0].Rows[0]["witName"]);
                txtWitAddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["witAddress"]);
                
                // Phone and e-mail from the saved row replace the values built from the permanent
                // address lookup.
                txtTel1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Phone"]);
                txtMail1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Email"]);

                Int32 iEntryId = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
                masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

                Session["MasterSrNo"] = masterSrNo;

                if (dst.Tables[0].Rows[0]["Dob"].ToString().Length > 0)
                    TxtDOB.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dob"]).ToString("dd-MMM-yyyy");

                // The photo is shown only when a saved row exists, because its file name needs the
                // row's EntryId.
                showPhoto(SNO.ToString());

            }

            else
                TextBlank();
        }
        else
            TextBlank();

        // The import-signature flag is read from the main form row for this edit number. A null or
        // empty value leaves the checkbox as it was.
        System.Data.DataTable dt = dcn.FillDataset("usp_rvt_01", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, Convert.ToInt32(Session["EditSrNo"])).Tables[0];

        if (dt.Rows.Count > 0 && !String.IsNullOrEmpty(Convert.ToString(dt.Rows[0]["ImportSign"])))
            chkImSign.Checked = Convert.ToBoolean(dt.Rows[0]["ImportSign"]);

        if (RdoYN.SelectedValue == "Yes")
            pnlprsntaddr.Enabled = false;
        else
            pnlprsntaddr.Enabled = true;
    }

    /// <summary>
    /// Same serial choice as the SaveData overload: the session serial is used first, then the
    /// drop-down.
    /// </summary>
    private void showPhoto()
    {
        if (Session["OtherSrNo"] != null)
        {
            showPhoto(Session["OtherSrNo"].ToString());
            return;
        }
        showPhoto(ddlSrNo.SelectedItem.ToString());
    }
    private void showPhoto(String SNO)
    {
        String CommonFolderPath = JscriptcommonFilePath;
        string ImgID = "";
        ImgID = getEntryId(SNO.ToString());
        // The URL always ends in .jpeg, matching the name funUpload writes whatever the uploaded
        // extension was.
        Image1.ImageUrl = CommonFolderPath + "/" + "Photo_" + ImgID + ".jpeg";
    }
    /// <summary>
    /// Saves, drops three navigation keys from the session and returns to the forms menu.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        SaveData();
        RemoveSession();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Clears the form for a serial with no saved row. For sole proprietors ("01"), the name,
    /// status, interest and date of birth from the client record are kept. Both hidden address ids
    /// reset to "0".
    /// </summary>
    private void TextBlank()
    {
        if (!Session["status"].Equals("01"))
        {
            txtName.Text = "";
            txtFHName.Text = "";
            txtStatus.Text = "";
            txtInterest.Text = "";
            TxtDOB.Text = "";
        }

        RblFHName.SelectedIndex = -1;
        txtAge.Text = "";
        txtPan.Text = "";
        txtPId.Text = "";
        txtPersonDetail.Text = "";
        txtWitName.Text = "";
        txtWitAddress.Text = "";
        txtBuilding1.Text = txtFlatNo1.Text = txtArea1.Text = txtLocality1.Text = txtCity1.Text = txtPin1.Text = txtState1.Text = txtFaxNo1.Text = txtTel1.Text = txtMail1.Text = "";
        txtBuilding.Text = txtFlatNo.Text = txtArea.Text = txtLocality.Text = txtCity.Text = txtPin.Text = txtState.Text = txtFaxNo.Text = txtTel.Text = txtMail.Text = "";
        HdnAddId1.Value = HdnAddId.Value = "0";
    }

    private void RemoveSession()
    {
        Session.Remove("ExitSrno");
        Session.Remove("ReqSrNo");
        Session.Remove("FormName");
    }
    /// <summary>
    /// Saves the current record, then appends the next serial. With three items, "4" is added,
    /// selected and remembered. fillFormData then finds no row and shows a blank form, except for
    /// client defaults.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        ddlSrNo.Items.Add(new ListItem(Convert.ToString(ddlSrNo.Items.Count + 1)));
        ddlSrNo.SelectedValue = ddlSrNo.Items.Count.ToString();
        Session["OtherSrNo"] = ddlSrNo.SelectedValue;
        fillFormData(Convert.ToInt32(ddlSrNo.SelectedValue));
    }
    /// <summary>
    /// Saves and clears the status override before returning to the main form's third tab.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("ITstatus");
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=2");
    }

    /// <summary>
    /// Rebinds the serial list from saved rows (query type 22). When nothing is returned, the
    /// existing items are left as they are.
    /// </summary>
    private void dropdown()
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        dst = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@MasterId", 22, sCodeNo, Convert.ToInt32(Session["Masterid"]));
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                ddlSrNo.DataSource = dst;
                ddlSrNo.DataTextField = "SrNo";
                ddlSrNo.DataBind();
            }
        }
    }
    /// <summary>
    /// SaveData runs before the session serial changes, so edits are written to the record that was
    /// shown. Only then are the new serial remembered and its data loaded.
    /// </summary>
    protected void ddlSrNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData();
        SrNo = Convert.ToInt32(ddlSrNo.SelectedValue);
        Session["OtherSrNo"] = SrNo;
        fillFormData(SrNo);
    }
    /// <summary>
    /// SrNo was taken from the posted drop-down in Page_Load, so the other-business page receives
    /// the currently selected serial.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT01_otherBusiness.aspx?OtherSrNo=" + SrNo);
    }
    protected void Button6_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT01_closeBusiness.aspx?OtherSrNo=" + SrNo);
    }
    /// <summary>
    /// The current record is saved before leaving for the address master page, which is told to
    /// return here.
    /// </summary>
    protected void btnAddress_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITForms/RVAT/FormVAT01_Detail.aspx", true);
        fillFormData(SrNo);
    }
    /// <summary>
    /// Deletes the selected serial (query type 6), rebinds the list and forgets the session serial.
    /// It then shows the previous record, or serial 1 when the first was deleted. Deleting serial
    /// 3, for example, shows serial 2.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        dcn.ExecNonQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@SrNo", 6, sCodeNo, Convert.ToInt32(ddlSrNo.SelectedValue));
        dropdown();
        Session["othersrno"] = null;
        if (SrNo == 1)
        {
            fillFormData(SrNo);
            return;
        }
        fillFormData(SrNo - 1);
    }

    /// <summary>
    /// Saves the form and then stores the import flag (query type 7). When the flag is turned on,
    /// the first serial is selected and remembered before the form is reloaded, so the locked
    /// fields show that record.
    /// </summary>
    protected void chkImSign_CheckedChanged(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        SaveData();
        dcn.ExecNonQry("usp_Rvat_01_Signatory", "@QryType~@ClientId~@MasterId~@EditSrNo~@ImportSign", 7, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(Session["EditSrNo"]), chkImSign.Checked);

        if (chkImSign.Checked)
        {
            dropdown();
            ddlSrNo.SelectedIndex = 0;
            SrNo = Convert.ToInt32(ddlSrNo.SelectedValue);
            Session["OtherSrNo"] = SrNo;
        }

        fillFormData(SrNo);
    }

    /// <summary>
    /// Returns all eleven signatory statuses with their codes, without filtering by the type of
    /// business.
    /// </summary>
    private DataTable GetEstatus()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Code", System.Type.GetType("System.String"));
        dt.Columns.Add("StatusName", System.Type.GetType("System.String"));
        dt.BeginInit();

        dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper());
        dt.Rows.Add("DIR", "Director".ToUpper());
        dt.Rows.Add("KHUF", "Karta".ToUpper());
        dt.Rows.Add("MDIR", "Managing Director".ToUpper());
        dt.Rows.Add("MPTR", "Managing Partner".ToUpper());
        dt.Rows.Add("MEMB", "Member".ToUpper());
        dt.Rows.Add("PTNR", "Partner".ToUpper());
        dt.Rows.Add("PRES", "President".ToUpper());
        dt.Rows.Add("SECR", "Secretary".ToUpper());
        dt.Rows.Add("SLPR", "Sole Proprietor".ToUpper());
        dt.Rows.Add("TRES", "Treasurer".ToUpper());
        dt.AcceptChanges();

        return dt;
    }

    /// <summary>
    /// Maps a numeric business type to a code and keeps only the statuses allowed for it. For
    /// example, "2" becomes "PT", leaving MANAGING PARTNER and PARTNER. A value outside 1 to 15 is
    /// used unchanged in the filter. Quotes are doubled to keep the RowFilter expression well
    /// formed.
    /// </summary>
    private DataTable GetEstatus(String UserConstBuss)
    {
        DataTable _dt = new DataTable();
        _dt.Columns.Add("Code", System.Type.GetType("System.String"));
        _dt.Columns.Add("StatusName", System.Type.GetType("System.String"));
        _dt.Columns.Add("AssStatus", System.Type.GetType("System.String"));

        if (UserConstBuss == "1") UserConstBuss = "PP";
        if (UserConstBuss == "2") UserConstBuss = "PT";
        if (UserConstBuss == "3") UserConstBuss = "PV";
        if (UserConstBuss == "4") UserConstBuss = "PB";
        if (UserConstBuss == "5") UserConstBuss = "PSU";
        if (UserConstBuss == "6") UserConstBuss = "HUF";
        if (UserConstBuss == "7") UserConstBuss = "CO";
        if (UserConstBuss == "8") UserConstBuss = "CL";
        if (UserConstBuss == "9") UserConstBuss = "TRS";
        if (UserConstBuss == "10") UserConstBuss = "CS";
        if (UserConstBuss == "11") UserConstBuss = "O";
        if (UserConstBuss == "12") UserConstBuss = "AJP";
        if (UserConstBuss == "13") UserConstBuss = "ASP";
        if (UserConstBuss == "14") UserConstBuss = "LLP";
        if (UserConstBuss == "15") UserConstBuss = "LA";
        _dt.BeginInit();

        // One row per status and business type. A status valid for several types appears once for
        // each type.
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "CS");
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "PB");
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "CL");
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "PV");
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "O");
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "ASP");
        _dt.Rows.Add("AUTS", "Authorised Signatory".ToUpper(), "PSU");

        _dt.Rows.Add("DIR", "Director".ToUpper(), "PB");
        _dt.Rows.Add("DIR", "Director".ToUpper(), "PV");

        _dt.Rows.Add("KHUF", "Karta".ToUpper(), "HUF");

        _dt.Rows.Add("MDIR", "Managing Director".ToUpper(), "PV");
        _dt.Rows.Add("MDIR", "Managing Director".ToUpper(), "PB");

        _dt.Rows.Add("MPTR", "Managing Partner".ToUpper(), "PT");
        _dt.Rows.Add("MPTR", "Managing Partner".ToUpper(), "LLP");

        _dt.Rows.Add("MEMB", "Member".ToUpper(), "O");

        _dt.Rows.Add("PTNR", "Partner".ToUpper(), "LLP");
        _dt.Rows.Add("PTNR", "Partner".ToUpper(), "PT");

        _dt.Rows.Add("PRES", "President".ToUpper(), "CO");
        _dt.Rows.Add("PRES", "President".ToUpper(), "TRS");

        _dt.Rows.Add("SECR", "Secretary".ToUpper(), "CO");
        _dt.Rows.Add("SECR", "Secretary".ToUpper(), "TRS");

        _dt.Rows.Add("SLPR", "Sole Proprietor".ToUpper(), "PP");

        _dt.Rows.Add("TRES", "Treasurer".ToUpper(), "TRS");
        _dt.Rows.Add("TRES", "Treasurer".ToUpper(), "CO");

        _dt.AcceptChanges();

        DataView dv = _dt.DefaultView;
        dv.RowFilter = "AssStatus='" + Convert.ToString(UserConstBuss).Replace("'", "''") + "'";

        return dv.ToTable();
    }

    /// <summary>
    /// Choosing the first option copies the permanent address id into the present address before
    /// saving. The redirect reloads the second tab. Page_Load reads OtherSrNo1 only when no serial
    /// is held in the session.
    /// </summary>
    protected void RdoYN_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RdoYN.SelectedIndex == 0)
            HdnAddId.Value = HdnAddId1.Value;
        SaveData();
        Response.Redirect("FormVAT01_Detail.aspx?Tab=1&OtherSrNo1=" + SrNo);
    }
    protected void pnlotherinfo_Click(object sender, EventArgs e)
    {
        RdoYN_SelectedIndexChanged(sender, e);
    }
    /// <summary>
    /// Saves first so the record exists and getEntryId can find its EntryId. The photo is then
    /// stored as Photo_{EntryId}.jpeg in the edit-number folder.
    /// </summary>
    protected void BtnSaveImage_Click(object sender, EventArgs e)
    {
        SaveData();
        string FileName;
        String upPath = Server.MapPath(commonFilePath);
        String ImgID = "";

        if (Session["OtherSrNo"] != null)
            ImgID = getEntryId(Session["OtherSrNo"].ToString());
        else
            ImgID = getEntryId(ddlSrNo.SelectedItem.ToString());

        FileName = upPath + "\\Photo_" + ImgID + ".jpeg";
        funUpload(FileUpload1, FileName, lblerr);
    }
    /// <summary>
    /// The size check runs before the extension check. Files over 51200 bytes (50 KB) are rejected,
    /// so a 60,000-byte JPEG fails, and only .jpeg, .png and .jpg are accepted. Both failures show
    /// the same message. A request with no file changes nothing beyond clearing the label.
    /// </summary>
    private void funUpload(FileUpload uploadDoc, string upPath, Label lbl)
    {
        String filename = System.IO.Path.GetFileName(uploadDoc.FileName);

        String Extntn = System.IO.Path.GetExtension(uploadDoc.FileName);

        lbl.Text = "";

        if (uploadDoc.HasFile)
        {
            int filesize = uploadDoc.PostedFile.ContentLength;

            if (filesize > 51200)
            {
                lbl.Text = "File is not in Correct Format or more than 50 KB.";
                lbl.ForeColor = System.Drawing.Color.Red;
                return;
            }
            switch (Extntn.Trim().ToLower())
            {
                case ".jpeg":
                case ".png":
                case ".jpg":

                    // The file is saved under the fixed .jpeg name from BtnSaveImage_Click. The
                    // image is then refreshed for the current serial.
                    uploadDoc.SaveAs(upPath);
                    showPhoto();
                    break;
                default:
                    lbl.Text = "File is not in Correct Format or more than 50 KB.";
                    lbl.ForeColor = System.Drawing.Color.Red;
                    break;
            }
        }
    }
    /// <summary>
    /// Removes the photo file for the current serial. The click asks for confirmation first.
    /// File.Delete does nothing when the file is absent, but it throws when the folder itself does
    /// not exist.
    /// </summary>
    protected void BtnDelPhoto_Click(object sender, EventArgs e)
    {
        string FileName;
        String upPath = Server.MapPath(commonFilePath);
        String ImgID = "";
        if (Session["OtherSrNo"] != null)
            ImgID = getEntryId(Session["OtherSrNo"].ToString());
        else
            ImgID = getEntryId(ddlSrNo.SelectedItem.ToString());
        FileName = upPath + "\\Photo_" + ImgID + ".jpeg";
        File.Delete(FileName);
    }

}
