/*
 * Lets a user list, add, correct, change and delete the addresses of one party, identified by
 * CodeNo, and pick its default address. Page_Load takes CodeNo and a return page from the
 * decrypted query string or the session, fills the state and country lists once, and Filladdress
 * binds the party's undeleted addresses to the grid and the default-address list. Clicking a grid
 * row loads that address into the form through LoadData. BtnAdd, BtnCorrect and BtnChange store a
 * mode in Session["Mode"] and Session["Type"], and SaveData passes that mode to the Modifyaddress
 * procedure. Session["addressId"] and the ViewState copy of the loaded address type carry state
 * between posts, and BtnExit stores the chosen default before redirecting.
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
using CalriMex;
using CalriMex.CommFunctions;



public partial class ModifyAddress : System.Web.UI.Page
{
    #region Class_Variables
    /// <summary>
    /// Connection used by every Modifyaddress call on this page; it is built once, in the
    /// constructor.
    /// </summary>
    Microsoft.Practices.EnterpriseLibrary.Data.Database db;
    CalriMex.Function.Function Fun;
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Party key sent to each procedure call; Page_Load sets it from the query string, or from the
    /// session when the query string has none.
    /// </summary>
    string CodeNo;
    int UserId;
    /// <summary>
    /// Decrypted query string, rebuilt on every request in Page_Load, so BtnExit can read GoToPage
    /// from it on a postback.
    /// </summary>
    System.Collections.Specialized.NameValueCollection q;
    dataConnSQL dcn;
    /// <summary>
    /// Set to true only after BtnSave_Click or btnDelete_Click run to the end; BtnExit reads it to
    /// tell whether its save attempt returned early.
    /// </summary>
    public bool IsSave;
    #endregion


    public ModifyAddress()
    {
        // Connection 0,0 comes from one Function instance, and Fun is a second instance that
        // Page_Load uses for the state and country lists.
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        Fun = new CalriMex.Function.Function();
        CodeNo = "";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A user id of 0 is accepted only when SoftType is "OFFLINE"; a missing user id, or a zero
        // id with any other SoftType, goes back to Default.aspx.
        if (Session["userid"] == null) Response.Redirect("~//Default.aspx");
        else if (Convert.ToInt32(Session["userid"]) != 0) UserId = Convert.ToInt32(Session["userid"]);
        else if (Session["SoftType"] == null) Response.Redirect("~//Default.aspx");
        else if (Session["SoftType"].ToString() != "OFFLINE") Response.Redirect("~//Default.aspx");

        // FQSDecrypt turns the encrypted query string into plain name/value pairs, so CodeNo and
        // GoToPage are read from q and not from Request.QueryString.
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        q = frn.FQSDecrypt(Request.QueryString);
        if (q["CodeNo"] != null)
        {
            CodeNo = q["CodeNo"];
        }
        else
        {
            // Without CodeNo in the query string, Session["Codeno"] must be set, since ToString on
            // a missing value throws.
            CodeNo = Session["Codeno"].ToString();

        }
        // The return page passed on to partyaddress.htm; it defaults to party creation for the
        // same CodeNo.
        string GotoPage = "partycreation.aspx?CodeNo=" + CodeNo;
        if (q["GoToPage"] != null)
        {
            // ResolveClientUrl makes the given path relative to this page, and any "../../" is
            // shortened to "../".
            GotoPage = Page.ResolveClientUrl(q["GoToPage"]);
            GotoPage = GotoPage.Replace("../../", "../");
        }
        // CodeNo is appended only when the URL has no query at all, so "Forms/X.aspx" becomes
        // "Forms/X.aspx?CodeNo=123", while "Forms/X.aspx?a=1" is left as it is.
        if (!GotoPage.ToLower().Contains("codeno") && !GotoPage.Contains("?"))
        {
            GotoPage = GotoPage + "?CodeNo=" + CodeNo;
        }

        // When the static partyaddress.htm exists, Response.Redirect ends the request here, so the
        // list filling below runs only when that file is absent.
        if (System.IO.File.Exists(Server.MapPath("~/calrimexv2/partyaddress.htm")))
            Response.Redirect("~/calrimexv2/partyaddress.htm?CodeNo=" + CodeNo + "&GoToPage=" + GotoPage);
        if (!IsPostBack)
        {
            foreach (DataRow st in Fun.ReturnStateList().Rows) // every state, under the code the address keeps (an int)
            {
                DrpDwnStateList.Items.Add(new ListItem(st["StateName"].ToString(), Convert.ToInt32(st["StateCode"]).ToString()));
                DdlPoliceState.Items.Add(st["StateName"].ToString());
            }
            foreach (DataRow ct in Fun.ReturnCountryList().Rows) // the countries, under their names (INDIA first, the one a new address takes)
                ddlCountry.Items.Add(ct["CountryName"].ToString());
            Filladdress();
        }
        else enableAddType(); // the kinds the party has, drawn disabled again on every post

    }

    /// <summary>
    /// Binds four autocomplete lists from the four tables that usp_Mst_Cities returns for QType 9
    /// (street, area, city, district), and links the area, city and district text boxes to the
    /// lists for area, city and district.
    /// </summary>
    private void FillValues()
    {
        dataConnSQL cmd = new dataConnSQL(default(sSoftwares));
        DataSet ds = cmd.FillDataset("usp_Mst_Cities", "@QType", 9);
        AutoCompleteList1.DataSource = ds.Tables[0];
        AutoCompleteList1.DataTextField = "Street";
        AutoCompleteList1.DataValueField = "Street";
        AutoCompleteList1.DataBind();
        txtArea.AutoCompleteListId = AutoCompleteList2.ID;

        AutoCompleteList2.DataSource = ds.Tables[1];
        AutoCompleteList2.DataTextField = "Area";
        AutoCompleteList2.DataValueField = "Area";
        AutoCompleteList2.DataBind();
        txtCity.AutoCompleteListId = AutoCompleteList3.ID;

        AutoCompleteList3.DataSource = ds.Tables[2];
        AutoCompleteList3.DataTextField = "City";
        AutoCompleteList3.DataValueField = "City";
        AutoCompleteList3.DataBind();
        txtDistrict.AutoCompleteListId = AutoCompleteList4.ID;

        AutoCompleteList4.DataSource = ds.Tables[3];
        AutoCompleteList4.DataTextField = "district";
        AutoCompleteList4.DataValueField = "district";
        AutoCompleteList4.DataBind();


    }
    /// <summary>
    /// Decides which address types the radio list offers. Table 0 holds the types the party already
    /// has, and table 1 marks each type as multi or not. Every item is enabled first, so a type
    /// that is no longer restricted can be chosen again. Then each existing type that table 1 marks
    /// with ismulti=0 is disabled.
    /// </summary>
    private void enableAddType()
    {

        DbCommand cmd = db.GetStoredProcCommand("Modifyaddress");
        db.AddInParameter(cmd, "@QryType", DbType.String, "SelectIsMulti");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, Convert.ToString(CodeNo));
        DataSet ds = PrideDorDb.ExecuteDataSet(db, cmd);
        DataTable dt1 = ds.Tables[0];     // datatable for selecting multi address 
        DataTable dt2 = ds.Tables[1];      // data table for selecting multi address false

        for (int i = 0; i < Rdbadresstype.Items.Count; i++)
        {
            Rdbadresstype.Items[i].Enabled = true;
            Rdbadresstype.Items[i].Attributes.Remove("disabled"); // Mono renders an item disabled by this attribute only
        }

        for (int j = 0; j < dt1.Rows.Count; j++)
        {
            string v = Convert.ToString(ds.Tables[0].Rows[j]["addresstyp"]);
            // The filter compares addresstyp as a number, so for type 3 the expression is
            // "addresstyp=3 and ismulti=0"; any match means that type may not be added a second
            // time.
            DataRow[] drr = dt2.Select("addresstyp=" + dt1.Rows[j]["addresstyp"] + " and ismulti=0");
            if (drr.Length > 0)
            {
                // Both the Enabled flag and the disabled attribute are set, matching the reset
                // loop above.
                Rdbadresstype.Items.FindByValue(v).Enabled = false;
                Rdbadresstype.Items.FindByValue(v).Attributes["disabled"] = "disabled";
            }
        }
    }
    /// <summary>
    /// Rebinds the grid to the party's undeleted addresses, rebuilds the default-address drop-down
    /// and refreshes the enabled address types. Other handlers call it after every insert, update
    /// or delete.
    /// </summary>
    private void Filladdress()
    {

        grdAddress.DataSource = null;
        grdAddress.DataBind();
        int i = 0;
        DbCommand cmd = db.GetStoredProcCommand("Modifyaddress");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
        DataSet dsdir = PrideDorDb.ExecuteDataSet(db, cmd);
        // Clears any selected row, so a row index from before the refresh does not point at a
        // different address.
        grdAddress.SelectedIndex = -1;
        DataView dv = dsdir.Tables[0].DefaultView;
        if (dsdir.Tables.Count > 0)
        {
            if (dsdir.Tables[0].Rows.Count > 0)
            {
                // Only rows with isdeleted false or null reach the grid; the loop below applies
                // the same test to build the drop-down.
                dv.RowFilter = "isdeleted=0 or isdeleted is null";
                grdAddress.DataSource = dv;
                grdAddress.DataBind();

                btnDelete.Enabled = true;
                BtnCorrect.Enabled = true;
                BtnChange.Enabled = true;



                // The drop-down is rebuilt from scratch only when the party has addresses.
                DDlDefaultAddress.Items.Clear();
                i = 0;

                // j counts every returned row, deleted ones included, and supplies the text
                // prefix; i counts only the items actually added and is the drop-down index. For
                // example, if row 0 is deleted and row 2 is the default, the items are "1-…" and
                // "2-…", and SelectedIndex becomes 1.
                for (int j = 0; j < dsdir.Tables[0].Rows.Count; j++)
                {
                    string str1 = "";
                    string str2 = "";
                    if (dsdir.Tables[0].Rows[j]["isdeleted"] == null || DBNull.Value.Equals(dsdir.Tables[0].Rows[j]["isdeleted"]))
                    {
                        str1 = j.ToString() + "-" + dsdir.Tables[0].Rows[j]["AddressOf"].ToString();
                        // The value is "addressid~addresstyp~address text", and SaveDefault splits
                        // it on '~' to get the id and the type back.
                        str2 = dsdir.Tables[0].Rows[j]["addressid"].ToString() + "~" + dsdir.Tables[0].Rows[j]["addresstyp"].ToString() + "~" + dsdir.Tables[0].Rows[j]["flatno"].ToString().Trim() + " " + dsdir.Tables[0].Rows[j]["bunm"].ToString().Trim()
                            + " " + dsdir.Tables[0].Rows[j]["street"].ToString().Trim() + " " + dsdir.Tables[0].Rows[j]["area"].ToString().Trim()
                            + " " + dsdir.Tables[0].Rows[j]["postoffice"].ToString().Trim() + " " + dsdir.Tables[0].Rows[j]["city"].ToString().Trim();
                        DDlDefaultAddress.Items.Add(new ListItem(str1, str2));
                        if (!DBNull.Value.Equals(dsdir.Tables[0].Rows[j]["isdefault"]) && dsdir.Tables[0].Rows[j]["isdefault"] != null && Convert.ToBoolean(dsdir.Tables[0].Rows[j]["isdefault"]))
                        {
                            DDlDefaultAddress.SelectedIndex = i;
                        }
                        i = i + 1;
                    }
                    else if (!Convert.ToBoolean(dsdir.Tables[0].Rows[j]["isdeleted"]))
                    {
                        str1 = j.ToString() + "-" + dsdir.Tables[0].Rows[j]["AddressOf"].ToString();
                        str2 = dsdir.Tables[0].Rows[j]["addressid"].ToString() + "~" + dsdir.Tables[0].Rows[j]["addresstyp"].ToString() + "~" + dsdir.Tables[0].Rows[j]["flatno"].ToString().Trim() + " " + dsdir.Tables[0].Rows[j]["bunm"].ToString().Trim()
                            + " " + dsdir.Tables[0].Rows[j]["street"].ToString().Trim() + " " + dsdir.Tables[0].Rows[j]["area"].ToString().Trim()
                            + " " + dsdir.Tables[0].Rows[j]["postoffice"].ToString().Trim() + " " + dsdir.Tables[0].Rows[j]["city"].ToString().Trim();

                        DDlDefaultAddress.Items.Add(new ListItem(str1, str2));
                        if (!DBNull.Value.Equals(dsdir.Tables[0].Rows[j]["isdefault"]) && dsdir.Tables[0].Rows[j]["isdefault"] != null && Convert.ToBoolean(dsdir.Tables[0].Rows[j]["isdefault"]))
                        {
                            DDlDefaultAddress.SelectedIndex = i;
                        }
                        i = i + 1;
                    }


                }

            }
        }


        // The chn script receives the ids of the drop-down and of LblAdd, so it can act on the
        // label when the choice changes in the browser.
        DDlDefaultAddress.Attributes.Add("onchange", "chn('" + DDlDefaultAddress.ClientID + "','" + LblAdd.ClientID + "')");

        enableAddType();
    }
    /// <summary>
    /// Sends the form to Modifyaddress using the mode stored by BtnAdd, BtnCorrect or BtnChange, so
    /// one of these must have run first, or Session["Mode"] is missing and ToString throws. If
    /// anything is saved, the grid and the list are refreshed.
    /// </summary>
    private void SaveData()
    {
        DbCommand cmd = db.GetStoredProcCommand("Modifyaddress");
        // LoadData stores the type of the loaded address in ViewState. If the user picked a
        // different type, the save becomes InsertDelete/ChangeDelete instead of the chosen mode.
        // BtnAdd sets this ViewState entry to null, so a new address never takes this path.
        if (this.ViewState["Rdbadresstype"] != null && this.ViewState["Rdbadresstype"].ToString() != Rdbadresstype.SelectedValue)
        {
            Session["Mode"] = "InsertDelete";
            Session["Type"] = "ChangeDelete";
        }
        db.AddInParameter(cmd, "@QryType", DbType.String, Session["Mode"].ToString());
        db.AddInParameter(cmd, "@Type", DbType.String, Session["Type"].ToString());
        db.AddInParameter(cmd, "@CodeNo", DbType.String, Convert.ToString(CodeNo));
        // The id of the row last clicked in the grid; Convert.ToInt32 turns a missing session
        // value into 0.
        db.AddInParameter(cmd, "@addressId", DbType.Int32, Convert.ToInt32(Session["addressId"]));
        db.AddInParameter(cmd, "@AddrsTitle", DbType.String, txtAddTitle.Text);
        db.AddInParameter(cmd, "@addresstyp", DbType.Int32, Convert.ToInt32(Rdbadresstype.SelectedValue));
        db.AddInParameter(cmd, "@addressof", DbType.String, Rdbadresstype.SelectedItem.ToString());
        db.AddInParameter(cmd, "@flatno", DbType.String, TxtFlatNO.Text);
        db.AddInParameter(cmd, "@bunm", DbType.String, TxtBuildingName.Text);
        db.AddInParameter(cmd, "@hno", DbType.String, TxtBuildingNo.Text);
        db.AddInParameter(cmd, "@street", DbType.String, txtStreet.Text);
        db.AddInParameter(cmd, "@area", DbType.String, txtArea.Text);
        db.AddInParameter(cmd, "@postoffice", DbType.String, TxtPostOffice.Text);
        db.AddInParameter(cmd, "@city", DbType.String, txtCity.Text);
        db.AddInParameter(cmd, "@taluka", DbType.String, TxtTaluka.Text);
        db.AddInParameter(cmd, "@district", DbType.String, txtDistrict.Text);
        db.AddInParameter(cmd, "@pin", DbType.String, TxtPin.Text);
        db.AddInParameter(cmd, "@state", DbType.String, DrpDwnStateList.SelectedItem.Text);
        // The state code is the list item's value, which Page_Load filled from the integer
        // StateCode column.
        db.AddInParameter(cmd, "@StateCode", DbType.Int32, DrpDwnStateList.SelectedValue);
        db.AddInParameter(cmd, "@phone1", DbType.String, TxtPhone1.Text);
        db.AddInParameter(cmd, "@phone2", DbType.String, TxtPhone2.Text);
        db.AddInParameter(cmd, "@mobile", DbType.String, Txtmobile.Text);
        db.AddInParameter(cmd, "@fax", DbType.String, TxtFax.Text);
        db.AddInParameter(cmd, "@mailid1", DbType.String, TxtMailid1.Text);
        db.AddInParameter(cmd, "@mailid2", DbType.String, Txtmailid2.Text);
        db.AddInParameter(cmd, "@webaddress", DbType.String, TxtWebaddress.Text);
        db.AddInParameter(cmd, "@STD", DbType.String, TxtStdCode.Text);
        db.AddInParameter(cmd, "@PoliceStationName", DbType.String, TxtPoliceName.Text);
        db.AddInParameter(cmd, "@PoliceStationAdd", DbType.String, TxtPoliceAddress.Text);
        db.AddInParameter(cmd, "@Policecity", DbType.String, TxtPoliceCity.Text);
        db.AddInParameter(cmd, "@Policestate", DbType.String, TxtPolicestate.Text);
        db.AddInParameter(cmd, "@Policepin", DbType.String, TxtPolicePin.Text);
        // The country list uses names as values, so the country name is stored.
        db.AddInParameter(cmd, "@country", DbType.String, ddlCountry.SelectedItem.Value);

        db.AddInParameter(cmd, "@Is_SameReadd", DbType.Boolean, RdbYes.Checked);

        int res = PrideDorDb.ExecuteNonQuery(db, cmd);
        // The affected-row count decides the refresh; a save that changes no rows leaves the grid
        // as it was.
        if (res > 0)
        {
            Filladdress();
        }
    }


    protected void Rdbadresstype_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Types "7" and "4" are the only ones that show PnlWhether, the Yes/No choice that
        // SaveData sends as Is_SameReadd.
        if (Rdbadresstype.SelectedValue == "7" || Rdbadresstype.SelectedValue == "4")

            PnlWhether.Style.Add("Visibility", "Visible");
        else
            PnlWhether.Style.Add("Visibility", "Hidden");
    }
    /// <summary>
    /// The first grid cell holds a LinkButton whose text is the address id. That id goes to the
    /// hidden field and to Session["addressId"], where LoadData, SaveData and btnDelete_Click read
    /// it.
    /// </summary>
    protected void grdAddress_SelectedIndexChanged(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)grdAddress.SelectedRow.Cells[0].Controls[0];
        string SelectedValue = lb.Text;
        HddnField.Value = lb.Text;

        Session["addressId"] = Convert.ToInt32(SelectedValue);
        this.LoadData();
        // Save stays disabled until Correct or Change chooses how the loaded address will be
        // written.
        BtnSave.Enabled = false;
        BtnChange.Enabled = true;
        BtnCorrect.Enabled = true;
        btnDelete.Enabled = true;
    }
    protected void grdAddress_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // The id column is hidden in every row, header included, but its LinkButton stays in the
        // row, where grdAddress_SelectedIndexChanged reads it.
        e.Row.Cells[0].Style.Add("display", "none");
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            // A click anywhere on the row posts "Select$<index>", which the GridView handles as a
            // select command and then raises SelectedIndexChanged.
            e.Row.Attributes["onclick"] = ClientScript.GetPostBackClientHyperlink(grdAddress, "Select$" + e.Row.RowIndex);
        }
    }
    /// <summary>
    /// Reads one address (TableSelect by CodeNo and Session["addressId"]) and copies each column,
    /// trimmed, into the form controls; nothing changes when no row comes back.
    /// </summary>
    private void LoadData()
    {
        
        DbCommand cmd = db.GetStoredProcCommand("Modifyaddress");
        db.AddInParameter(cmd, "@QryType", DbType.String, "TableSelect");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, Convert.ToString(CodeNo));
        db.AddInParameter(cmd, "@addressid", DbType.Int32, Convert.ToInt32(Session["addressId"]));
        DataSet dsdir = PrideDorDb.ExecuteDataSet(db, cmd);

        if (dsdir.Tables.Count > 0)
        {
            if (dsdir.Tables[0].Rows.Count > 0)
            {
                // Both radio buttons are cleared first, so only the one matching Is_SameReadd ends
                // up checked.
                RdbYes.Checked = false;
                RdbNo.Checked = false;

                Rdbadresstype.SelectedValue = (dsdir.Tables[0].Rows[0]["addresstyp"]).ToString();
                // Keeps the original type, so SaveData can tell when the user has changed it.
                this.ViewState["Rdbadresstype"] = Rdbadresstype.SelectedValue;
                txtAddTitle.Text = (dsdir.Tables[0].Rows[0]["AddrsTitle"]).ToString().Trim();
                TxtFlatNO.Text = (dsdir.Tables[0].Rows[0]["flatno"]).ToString().Trim();
                TxtBuildingName.Text = (dsdir.Tables[0].Rows[0]["bunm"]).ToString().Trim();
                TxtBuildingNo.Text = (dsdir.Tables[0].Rows[0]["hno"]).ToString().Trim();
                txtStreet.Text = (dsdir.Tables[0].Rows[0]["street"]).ToString().Trim();
                txtArea.Text = (dsdir.Tables[0].Rows[0]["area"]).ToString().Trim();
                TxtPostOffice.Text = (dsdir.Tables[0].Rows[0]["postoffice"]).ToString().Trim();
                txtCity.Text = (dsdir.Tables[0].Rows[0]["city"]).ToString().Trim();
                TxtTaluka.Text = (dsdir.Tables[0].Rows[0]["taluka"]).ToString().Trim();
                txtDistrict.Text = (dsdir.Tables[0].Rows[0]["district"]).ToString().Trim();
                TxtPin.Text = (dsdir.Tables[0].Rows[0]["pin"]).ToString().Trim();
                // An empty StateCode selects the item with value "0" instead of a state code.
                if ((dsdir.Tables[0].Rows[0]["StateCode"]).ToString().Trim() == "")
                {
                    DrpDwnStateList.SelectedValue = "0";
                }
                else
                    DrpDwnStateList.SelectedValue = (dsdir.Tables[0].Rows[0]["StateCode"]).ToString().ToUpper();
                TxtPhone1.Text = (dsdir.Tables[0].Rows[0]["phone1"]).ToString().Trim();
                TxtPhone2.Text = (dsdir.Tables[0].Rows[0]["phone2"]).ToString().Trim();
                Txtmobile.Text = (dsdir.Tables[0].Rows[0]["mobile"]).ToString().Trim();
                TxtFax.Text = (dsdir.Tables[0].Rows[0]["fax"]).ToString().Trim();
                TxtMailid1.Text = (dsdir.Tables[0].Rows[0]["mailid1"]).ToString().Trim();
                Txtmailid2.Text = (dsdir.Tables[0].Rows[0]["mailid2"]).ToString().Trim();
                TxtWebaddress.Text = (dsdir.Tables[0].Rows[0]["webaddress"]).ToString().Trim();
                TxtStdCode.Text = (dsdir.Tables[0].Rows[0]["STD"]).ToString().Trim();
                TxtPoliceName.Text = (dsdir.Tables[0].Rows[0]["PoliceStationName"]).ToString().Trim();
                TxtPoliceAddress.Text = (dsdir.Tables[0].Rows[0]["PoliceStationAdd"]).ToString().Trim();
                TxtPoliceCity.Text = (dsdir.Tables[0].Rows[0]["Policecity"]).ToString().Trim();
                TxtPolicestate.Text = (dsdir.Tables[0].Rows[0]["Policestate"]).ToString().Trim();
                // An empty police state selects the first entry; otherwise the stored text is
                // matched in DdlPoliceState through frn.findcombotext.
                if ((dsdir.Tables[0].Rows[0]["Policestate"]).ToString().Trim().Equals(""))
                {
                    DdlPoliceState.SelectedIndex = 0;
                }
                else
                {
                    frn.findcombotext(DdlPoliceState, (dsdir.Tables[0].Rows[0]["Policestate"]).ToString().Trim(), true);
                }
                TxtPolicePin.Text = (dsdir.Tables[0].Rows[0]["Policepin"]).ToString();
                TxtCountry.Text = (dsdir.Tables[0].Rows[0]["country"]).ToString();
                frn.findcombovalue(ddlCountry, dsdir.Tables[0].Rows[0]["country"].ToString(), true);

                if ((bool)dsdir.Tables[0].Rows[0]["Is_SameReadd"] == true)
                {
                    RdbYes.Checked = true;
                }
                else
                {
                    RdbNo.Checked = true;
                }

            }

        }
    }
    /// <summary>
    /// Turns the entry panels on or off, and BtnAdd always gets the opposite state, so Add is
    /// unavailable while the form is open for editing.
    /// </summary>
    private void enablepnl(bool batus)
    {
        Panel1.Enabled = batus;
        PnlWhether.Enabled = batus;
        Panel4.Enabled = batus;
        Panel2.Enabled = batus;
        PnlAddress.Enabled = batus;
        if (batus)
            BtnAdd.Enabled = false;
        else
            BtnAdd.Enabled = true;
    }
    /// <summary>
    /// Correct writes the loaded address in place: mode "Update" with an empty Type.
    /// </summary>
    protected void BtnCorrect_Click(object sender, EventArgs e)
    {
        BtnSave.Text = "Update";
        Session["Mode"] = "Update";
        Session["Type"] = "";
        enablepnl(true);
        BtnSave.Enabled = true;
        btnDelete.Enabled = false;
    }
    /// <summary>
    /// Change writes the form as a new address of type "Change" (mode "Insert"), which the
    /// procedure receives along with the selected addressId.
    /// </summary>
    protected void BtnChange_Click(object sender, EventArgs e)
    {
        Session["Mode"] = "Insert";
        BtnSave.Text = "Save";
        Session["Type"] = "Change";
        enablepnl(true);
        BtnSave.Enabled = true;
        btnDelete.Enabled = false;
    }

    /// <summary>
    /// Refuses to save without an address type; the early return leaves IsSave false, which BtnExit
    /// checks.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        if (Rdbadresstype.SelectedIndex < 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), this.ClientID, "alert('Please Select Address Type');", true);
            return;
        }
        SaveData();
        enablepnl(false);
        // Called again after SaveData, because Filladdress runs inside SaveData only when rows
        // were affected.
        enableAddType();
        BtnClear_Click(sender, e);
        IsSave = true;
    }

    /// <summary>
    /// Opens the form for a new address: it clears the stored type, so SaveData keeps "Insert",
    /// refreshes the list, empties the fields and leaves only Save enabled.
    /// </summary>
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        Session["Mode"] = "Insert";
        TxtCountry.Text = "India";
        BtnSave.Text = "Save";
        Session["Type"] = "";
        this.ViewState["Rdbadresstype"] = null;
        this.enablepnl(true);
        this.Filladdress();
        ClearAllText();
        BtnAdd.Enabled = false;
        BtnChange.Enabled = false;
        btnDelete.Enabled = false;
        BtnCorrect.Enabled = false;
        BtnSave.Enabled = true;
        // No type is preselected, so BtnSave_Click asks for one before saving.
        Rdbadresstype.SelectedIndex = -1;
    }
    /// <summary>
    /// Makes the address chosen in DDlDefaultAddress the party's default. The value's first two '~'
    /// parts are the id and the type. An empty drop-down yields one part, so nothing is sent.
    /// </summary>
    private void SaveDefault()
    {
        dataConnSQL cnn = new dataConnSQL(0, 0);
        int Addressid = 0;
        int Addresstype = 0;
        string addd = DDlDefaultAddress.SelectedValue;
        string[] a = addd.Split('~');
        if (a.Length > 1)
        {
            string addString = a[2];
            Addressid = Convert.ToInt32(a[0]);
            Addresstype = Convert.ToInt32(a[1]);
            cnn.ExecNonQry("usp_mst_SetDefaultAddress", "@AddId~@addtype~@codeno", new object[] { Addressid, Addresstype, CodeNo });
        }
    }
    /// <summary>
    /// When HdnFldSaveExit is "1", the form is saved first, and the exit stops if that save
    /// returned early. The default address is stored on every exit that goes on.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        if (HdnFldSaveExit.Value == "1")
        {
            BtnSave_Click(sender, e);
            if (IsSave == false)
                return;
        }
        SaveDefault();
        string urlRedirectPage = "~/Master/Forms/FrmSelectparty.aspx";
        // The redirect uses the raw GoToPage from the query string, not the resolved GotoPage
        // built in Page_Load.
        if (q["GoToPage"] != null) urlRedirectPage = q["GoToPage"];
        if (!urlRedirectPage.Contains("?")) urlRedirectPage = urlRedirectPage + "?CodeNo=" + CodeNo;
        Response.Redirect(urlRedirectPage);
    }
    /// <summary>
    /// Reads the client id for CodeNo through UspIndividual and stores its codeno column in
    /// Session["Clientid"]; the session is left as it was when no row is returned.
    /// </summary>
    protected void setClientid()
    {

        DbCommand cmd = db.GetStoredProcCommand("UspIndividual");
        db.AddInParameter(cmd, "@QryType", DbType.String, "GetClientId");
        db.AddInParameter(cmd, "@Codeno", DbType.String, Convert.ToString(CodeNo));
        DataSet ds = PrideDorDb.ExecuteDataSet(db, cmd);


        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                Session["Clientid"] = Convert.ToInt32((ds.Tables[0].Rows[0]["codeno"]));
            }
        }

    }
    /// <summary>
    /// Returns the page to its idle state: the form is empty and closed, and only Add is enabled.
    /// </summary>
    protected void BtnClear_Click(object sender, EventArgs e)
    {
        ClearAllText();
        enablepnl(false);
        BtnAdd.Enabled = true;
        BtnChange.Enabled = false;
        btnDelete.Enabled = false;
        BtnCorrect.Enabled = false;
        BtnSave.Enabled = false;
        BtnSave.Text = "Save";
    }
    private void ClearAllText()
    {
        grdAddress.SelectedIndex = -1;
        txtArea.Text = "";
        TxtBuildingName.Text = "";
        TxtBuildingNo.Text = "";
        txtCity.Text = "";
        // Country text goes back to "India", while the country and state drop-downs go back to
        // their first items.
        TxtCountry.Text = "India";
        txtDistrict.Text = "";
        TxtFax.Text = "";
        TxtFlatNO.Text = "";
        TxtMailid1.Text = "";
        Txtmailid2.Text = "";
        Txtmobile.Text = "";
        TxtPhone1.Text = "";
        TxtPhone2.Text = "";
        TxtPin.Text = "";
        TxtPoliceAddress.Text = "";
        TxtPoliceCity.Text = "";
        TxtPoliceName.Text = "";
        TxtPolicePin.Text = "";
        TxtPolicestate.Text = "";
        TxtPostOffice.Text = "";
        TxtStdCode.Text = "";
        txtStreet.Text = "";
        TxtTaluka.Text = "";
        TxtWebaddress.Text = "";

        txtAddTitle.Text = "";
        DrpDwnStateList.SelectedIndex = 0;
        ddlCountry.SelectedIndex = 0;
    }
    /// <summary>
    /// Marks the selected address deleted through Modifyaddress "deleteadd", then refreshes the
    /// list and the address types. The '~'-separated parameter names are matched by position to the
    /// object array. It sets IsSave like a save does.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {

        dataConnSQL cmd = new dataConnSQL(0, 0);

        cmd.ExecNonQry("Modifyaddress", "@QryType~@CodeNo~@addressId~@addresstyp", new object[] { "deleteadd", Convert.ToString(CodeNo), Convert.ToInt32(Session["addressId"]), Convert.ToInt32(Rdbadresstype.SelectedValue) });
        Filladdress();
        enablepnl(false);
        enableAddType();
        BtnClear_Click(sender, e);
        IsSave = true;
    }
}
