/*
 * Edits the numbered partner entries of a VAT-05 form for the client held in session, using the
 * stored procedure usp_rvt_05_Partner with a different query type for each action. Page_Load reads
 * the client id, the four-digit assessment year and the party code from session, and takes the
 * current serial from ddlSrNo on every request. On the first request it also loads that serial's
 * row and binds the serial list. SaveData updates the row if the serial already exists and inserts
 * it otherwise, and every handler that redirects calls it first. Session keys Masterid, EditSrNo
 * and MasterSrNo carry the master and entry ids between requests and pages.
 */
using System;
using System.Data;
using CalriMex;
using CalriMex.CommFunctions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class CyleTec_RVAT_FormVAT05_Partner : System.Web.UI.Page
{
    #region | Profile object
    /// <summary>
    /// Returns the request's profile cast to DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    #endregion | End

    #region | Application instance object
    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    #endregion | End

    /// <summary>
    /// Holds the first four characters of the ITAssYear session value and is passed as the year
    /// argument to every dataConnSQL.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    int masterid;
    /// <summary>
    /// Starts at 1 and is overwritten from the dropdown on every request, before any event handler
    /// runs.
    /// </summary>
    int SrNo = 1;
    int masterSrNo;
    DataSet dst;
    dataConnSQL dcn;
    /// <summary>
    /// Stays 0 when the query string has no FormId and is passed to each procedure call.
    /// </summary>
    short FormId;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps EditSrNo in session, so later postbacks without it in the query string still send
        // it to the procedure.
        if (Request.QueryString["EditSrNo"] != null)
        {
            Session["EditSrNo"] = Request.QueryString["EditSrNo"].ToString();
        }
        if (Request.QueryString["FormId"] != null)
        {
            FormId = Convert.ToInt16(Request.QueryString["FormId"]);
            // For form 14 this hides the partner cell, disables the second tab, hides the address
            // panel and leaves btnNew with no text or border.
            if (FormId == 14)
            {
                TDpartner.Visible = false;
                TabPanel2.Enabled = false;
                pnlAddress.Visible = false;
                btnNew.Style.Add(HtmlTextWriterStyle.BackgroundColor, "Transparent");
                btnNew.Style.Add(HtmlTextWriterStyle.BorderStyle, "none");
                btnNew.Text = "";

            }
        }
        Cls_ITServe_GenFunc tmpgen = new Cls_ITServe_GenFunc();
        string modName = "FORM VAT-05";
        Label[] lbl = new Label[3];
        lbl[0] = LblCode;
        lbl[1] = LblHeading;
        lbl[2] = LblAssYear;
        tmpgen.SetPageTitles(modName, lbl);
        // These session keys must already exist, because ToString on a missing key throws. The
        // year must have at least four characters, so "2012-13" becomes "2012".
        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // ddlSrNo must have a selected item or this throws. The serial is parsed from the item
        // text.
        SrNo = Convert.ToInt32(ddlSrNo.SelectedItem.ToString());
        // Call function for Address 
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo, txtFlatNo1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtMail1);
        //Function to Set Javascipt
        SetJavaScript();

        CalriMex.Pridedor cl = new CalriMex.Pridedor();
        // Copies the client's "statu" column into Session["Status"], which the next check reads.
        using (IDataReader drd = cl.GetClientDetail("Name", sCodeNo, 0, true))
        {
            if (drd.Read())
            {
                Session["Status"] = drd["statu"].ToString();
            }
        }

        if (Session["Status"] != null)
        {
            // Status "01" disables adding and deleting partners.
            if (Session["Status"].ToString() == "01")
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        if (!IsPostBack)
        {
            // A serial passed as OtherSrNo1 replaces the dropdown serial on the first load only.
            if (Request.QueryString["OtherSrNo1"] != null)
            {
                SrNo = Convert.ToInt32(Request.QueryString["OtherSrNo1"]);
            }
            fillFormData(SrNo);
            dropdown();
        }
        // These are hidden only through CSS, so they still render and post their values back.
        rblStatus.Style.Add(HtmlTextWriterStyle.Display,"none");
        pnlHidewtns.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Binds the present-address picker to ImpAdd and HdnAddId. SaveData sends HdnAddId as
        // addressid and HdnAddId1 as addressid1.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtState, txtFaxNo, txtFaxNo);
        rblStatus.Attributes.Add("onclick", "status(event.srcElement," + txtStatus.ClientID + ")");
        // When the address is copied ("Yes"), the present-address panel cannot be edited.
        if (RdoYN.SelectedValue == "Yes")
        {
            pnlprsntaddr.Enabled = false;
        }
    }

    #region | Set Javascipt

    private void SetJavaScript()
    {
        // Attaches digit-only input to age and phone, and date input to the change date.
        frn.SetDigitText(txtAge);
        frn.SetDigitText(txtPhone);
        frn.SetDateText(txtchngDate);

    }
    #endregion | End
    /// <summary>
    /// Query type 5 lists the saved serials for this client, EditSrNo and FormId. A serial that
    /// matches is updated with type 3, and an unmatched one is inserted with type 2.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        #region | Saving Data

        dst = dcn.FillDataset("usp_rvt_05_Partner", "@QryType~@ClientId~@EditSrNo~@FormId", 5, sCodeNo, Convert.ToInt32(Session["EditSrNo"]), FormId);
        int iFlg = 0;
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
        {
            // Compares against the SrNo read in Page_Load, while the SrNo parameter is read again
            // from the dropdown.
            if (SrNo == Convert.ToInt16(dst.Tables[0].Rows[i]["SrNo"]))
            {
                dcn.ExecNonQry("usp_rvt_05_Partner", "@QryType~@ClientId~@MasterId~@SrNo~@EditSrNo~@FormId~@addressid~@addressid1~@copyaddr~@PersonName~@FatherHusband~@FHName~@Age~@Status~@ExtentInterest~@Phone~@Pan~@PersonDetail~@witName~@witAddress~@StatusLst~@chngdate",
                                3, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(ddlSrNo.SelectedItem.ToString()), Convert.ToInt32(Session["EditSrNo"]), FormId, HdnAddId.Value, HdnAddId1.Value, RdoYN.SelectedValue, txtName.Text,
                                  RblFHName.SelectedIndex, txtFHName.Text, txtAge.Text, txtStatus.SelectedValue, txtInterest.Text, txtPhone.Text, txtPan.Text, txtPersonDetail.Text, txtWitName.Text, txtWitAddress.Text,
                                  rblStatus.SelectedIndex, txtchngDate.Text);

                // Marks that a matching row was found, so the insert below is skipped.
                iFlg = 1;
            }

        }
        if (iFlg == 0)
        {


            // Only the insert converts the interest. Empty text or "0.00" becomes 0, "12.5"
            // becomes 12.5, and non-numeric text throws FormatException. The update passes the raw
            // text.
            double spend = 0; spend = string.IsNullOrEmpty(txtInterest.Text) ? 0 : txtInterest.Text == "0.00" ? 0 : Convert.ToDouble(txtInterest.Text);

            dcn.ExecNonQry("usp_rvt_05_Partner", "@QryType~@ClientId~@MasterId~@SrNo~@EditSrNo~@FormId~@addressid~@addressid1~@copyaddr~@PersonName~@FatherHusband~@FHName~@Age~@Status~@ExtentInterest~@Phone~@Pan~@PersonDetail~@witName~@witAddress~@StatusLst~@chngdate",

             2, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(ddlSrNo.SelectedItem.ToString()), Convert.ToInt32(Session["EditSrNo"]), FormId, HdnAddId.Value, HdnAddId1.Value, RdoYN.SelectedValue, txtName.Text,
                    RblFHName.SelectedIndex, txtFHName.Text, txtAge.Text, txtStatus.SelectedValue, spend, txtPhone.Text, txtPan.Text, txtPersonDetail.Text, txtWitName.Text, txtWitAddress.Text,
                    rblStatus.SelectedIndex, txtchngDate.Text);
        }

        #endregion
        string Message = dcn.LastError;
    }
  
    /// <summary>
    /// Query type 1 fetches the row for serial SNO, and only its first row is read. If no row comes
    /// back, the fields are cleared instead.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dataConnSQL chk = new dataConnSQL(0, 0);
        dst = dcn.FillDataset("usp_rvt_05_Partner", "@QryType~@ClientId~@MasterId~@SrNo~@FormId", 1, sCodeNo, Convert.ToInt32(Session["Masterid"]), SNO, FormId);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
                //Fill Address 
                int addId = 0;
                // An empty addressid becomes 0, and the usp_rvt_05 type 6 lookup still runs with
                // that 0.
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                    addId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                HdnAddId.Value = Convert.ToString(addId);
                DataSet addDs = dcn.FillDataset("usp_rvt_05", "@QryType~@ClientId~@addressid", 6, sCodeNo, addId);
                string strName = "";
                // Joins house number and building. For example, "12" and "Rose Villa" give
                // "12,Rose Villa", and an empty building leaves "12,".
                if (addDs.Tables[0].Rows.Count > 0)
                {
                    if (addDs.Tables[0].Rows[0]["hno"].ToString() != "")
                        strName = addDs.Tables[0].Rows[0]["hno"].ToString() + ",";
                    if (addDs.Tables[0].Rows[0]["bunm"].ToString() != "")
                        strName = strName + addDs.Tables[0].Rows[0]["bunm"].ToString();

                    txtBuilding.Text = strName;
                    txtArea.Text = addDs.Tables[0].Rows[0]["area"].ToString();
                    txtLocality.Text = addDs.Tables[0].Rows[0]["street"].ToString();
                    txtCity.Text = addDs.Tables[0].Rows[0]["city"].ToString();
                    txtPin.Text = addDs.Tables[0].Rows[0]["pin"].ToString();
                    txtState.Text = addDs.Tables[0].Rows[0]["state"].ToString();
                    txtFaxNo.Text = addDs.Tables[0].Rows[0]["fax"].ToString();
                }

                int addId1 = 0;
                if (dst.Tables[0].Rows[0]["addressid1"].ToString() != "")
                    addId1 = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid1"]);
                HdnAddId1.Value = Convert.ToString(addId1);
                // The second address is looked up only for a nonzero id, through Pridedor rather
                // than the procedure.
                if (addId1 != 0)
                {
                    CalriMex.Pridedor co = new CalriMex.Pridedor();
                    DataRow ddr = co.GetClientDetailAddressDro("Address", sCodeNo, addId1, 0);
                    if (ddr != null)
                    {
                        txtBuilding1.Text = ddr["Bunm"].ToString();
                        txtFlatNo1.Text = ddr["hno"].ToString() + "," + ddr["flatno"].ToString();
                        txtArea1.Text = ddr["area"].ToString();
                        txtLocality1.Text = ddr["street"].ToString();
                        txtCity1.Text = ddr["city"].ToString();
                        txtPin1.Text = ddr["pin"].ToString();
                        txtState1.Text = ddr["state"].ToString();
                        txtTel1.Text = ddr["phone1"].ToString() + " " + ddr["Mobile"].ToString();
                        txtFaxNo1.Text = ddr["fax"].ToString();
                        txtMail1.Text = ddr["mailid1"].ToString();

                        // Strips the edge comma left by joining hno and flatno. For example, ""
                        // and "4B" give ",4B", which becomes "4B", and "12" and "" give "12,",
                        // which becomes "12".
                        if (txtFlatNo1.Text.Substring(txtFlatNo1.Text.Length - 1, 1).Contains(","))
                            txtFlatNo1.Text = txtFlatNo1.Text.Substring(0, txtFlatNo1.Text.Length - 1);
                        if (txtFlatNo1.Text != "")
                        {
                            if (txtFlatNo1.Text.Substring(0, 1).Contains(","))
                                txtFlatNo1.Text = txtFlatNo1.Text.Substring(1, txtFlatNo1.Text.Length - 1);
                        }
                    }
                 }


                txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["PersonName"]);

                if (dst.Tables[0].Rows[0]["FatherHusband"].ToString() != "" && dst.Tables[0].Rows[0]["FatherHusband"].ToString()!=null)
                    RblFHName.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["FatherHusband"]);

                txtFHName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FHName"]);
                txtAge.Text = Convert.ToString(dst.Tables[0].Rows[0]["Age"]);
                // A stored date such as 7 March 2015 is shown as "07-Mar-2015", and a null date is
                // shown as empty text.
                txtchngDate.Text = string.IsNullOrEmpty(dst.Tables[0].Rows[0]["chngdate"].ToString()) ? "" : Convert.ToDateTime(dst.Tables[0].Rows[0]["chngdate"]).ToString("dd-MMM-yyyy");
                // SelectedValue throws if the stored status is not one of the list's values.
                txtStatus.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Status"]);
                txtInterest.Text = Convert.ToString(dst.Tables[0].Rows[0]["ExtentInterest"]);
                txtPhone.Text = Convert.ToString(dst.Tables[0].Rows[0]["Phone"]);
                txtPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["Pan"]);
                txtPersonDetail.Text = Convert.ToString(dst.Tables[0].Rows[0]["PersonDetail"]);
                txtWitName.Text = Convert.ToString(dst.Tables[0].Rows[0]["witName"]);
                txtWitAddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["witAddress"]);
                // A null StatusLst leaves the radio list's current selection unchanged.
                if (dst.Tables[0].Rows[0]["StatusLst"] != DBNull.Value)
                    rblStatus.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["StatusLst"]);

                RdoYN.SelectedValue = dst.Tables[0].Rows[0]["copyaddr"].ToString();
                // Keeps the row's EntryId in session as MasterSrNo.
                masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
                Session["MasterSrNo"] = masterSrNo;
        }
        else
        {
            TextBlank();
        }
       
    }
    protected void RdoYN_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 copies the second address id into the first before saving. The redirect then
        // reloads the page with EditSrNo set to the current serial.
        if (RdoYN.SelectedIndex == 0)
        {
            HdnAddId.Value = HdnAddId1.Value;
        }
        SaveData();
        Response.Redirect("FormVAT05_Partner.aspx?EditSrNo=" + SrNo + "&FormId=" + FormId);
    }
    /// <summary>
    /// Saves the entry, clears three session keys and returns to the forms menu.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        SaveData();
        RemoveSession();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");

    }
    protected void btnAddress_Click(object sender, EventArgs e)
    {
        SaveData();
        // The address page receives this page as GoToPage so it can send the user back.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITForms/RVAT/FormVAT05_Partner.aspx", true);
        fillFormData(SrNo);
    }
    /// <summary>
    /// Clears the personal and witness fields. The address fields, rblStatus and RdoYN keep their
    /// values.
    /// </summary>
    private void TextBlank()
    {
        txtName.Text = "";
        RblFHName.SelectedValue = "";
        txtFHName.Text = "";
        txtAge.Text ="";
        txtStatus.SelectedValue = "select";
        txtInterest.Text = "";
        txtPhone.Text = "";
        txtPan.Text = "";
        txtPersonDetail.Text = "";
        txtWitName.Text = "";
        txtWitAddress.Text = "";
        txtchngDate.Text ="";
      
    }
    private void RemoveSession()
    {
        Session.Remove("ExitSrno");
        Session.Remove("ReqSrNo");
        Session.Remove("FormName");
    }

    /// <summary>
    /// Saves the entry, then appends the next serial (three items add "4"), selects it and loads
    /// it, which clears the fields when no row exists.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        ddlSrNo.Items.Add(Convert.ToString(ddlSrNo.Items.Count + 1));
        ddlSrNo.SelectedValue = ddlSrNo.Items.Count.ToString();
        fillFormData(Convert.ToInt32(ddlSrNo.SelectedValue));
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
        // Emits a script that closes the browser window after the save.
        this.Page.RegisterClientScriptBlock("jj", "<script> window.close() </script>");
    }
    /// <summary>
    /// Query type 22 lists the serials. The bind replaces the items only when rows exist, and the
    /// current SrNo is then selected.
    /// </summary>
    private void dropdown()
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        dst = dcn.FillDataset("usp_rvt_05_Partner", "@QryType~@ClientId~@MasterId~@FormId", 22, sCodeNo, Convert.ToInt32(Session["Masterid"]), FormId);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                ddlSrNo.DataSource = dst;
                ddlSrNo.DataTextField = "SrNo";
                ddlSrNo.DataBind();
            }
        }
        ddlSrNo.SelectedValue = Convert.ToString(SrNo);
    }
    /// <summary>
    /// Loads the chosen serial without saving edits made to the previous one.
    /// </summary>
    protected void ddlSrNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        SrNo = Convert.ToInt32(ddlSrNo.SelectedValue);
        fillFormData(SrNo);
    }
    /// <summary>
    /// Saves, then opens the other-business page for the same serial and form.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT05_otherBusiness.aspx?OtherSrNo=" + SrNo + "&FormId=" + FormId);
    }
    protected void btnNew_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITForms/RVAT/FormVAT05_Partner.aspx", true);
        fillFormData(SrNo);
    }
    /// <summary>
    /// Query type 4 deletes the selected serial, and SrNo is then reduced by one. At 0 it falls
    /// back to serial 1 without rebinding the list. Otherwise the list is rebound and its last item
    /// is selected, so deleting serial 3 of 3 selects "2" if serials run from 1 to n.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        dcn.ExecNonQry("usp_rvt_05_Partner", "@QryType~@ClientId~@MasterId~@SrNo~@FormId", 4, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(ddlSrNo.SelectedValue), FormId);
        SrNo--;
        if (SrNo == 0)
        {
            SrNo = 1;
            fillFormData(SrNo);
        }
        else
        {
            dropdown();

            int srnocheck = Convert.ToInt32(ddlSrNo.Items.Count);
            if (srnocheck > 0)
            {
                ddlSrNo.SelectedValue = srnocheck.ToString();
                fillFormData(Convert.ToInt32(ddlSrNo.SelectedValue));
            }
        }

    }
    /// <summary>
    /// Saves, then opens the close-business page for the same serial and form.
    /// </summary>
    protected void Button6_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT05_closeBusiness.aspx?OtherSrNo=" + SrNo + "&FormId=" + FormId);
    }
}
