/*
 * Forwards every request, with its query string, to PartyCreation.aspx, or to Default.aspx when
 * the session holds no user id. The rest of the class loads one party row through UspIndividual
 * into the form (LoadData), writes the form back through the same procedure (SaveData), and fills
 * lookup lists from UspCompany. The session keys Mode, Type, Status, StatusName, userid and
 * GoPagePath carry state between these methods and the pages they redirect to. Save_Exit checks
 * both codes, saves, and then picks the next page from HdnAddress, which the address, bank and
 * contact buttons set just before calling it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CO_Controls;
using System.Collections.Specialized;
using System.Web.Profile;

public class Forms_PgCompany : System.Web.UI.Page
{
    private string SoftwareName;
    /// <summary>
    /// Used only by BtnGroup_Click to load the group code list.
    /// </summary>
    private Softwares GF = new Softwares();
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    /// <summary>
    /// One connection object is created with the page and shared by every query in this class.
    /// </summary>
    Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    /// <summary>
    /// Descr holds registrar descriptions at the same positions as the registrar dropdown items;
    /// Fill_RegofCompany resizes it, so the initial 50 slots are not a limit.
    /// </summary>
    private string[] Descr = new string[50]; int UserId;
    System.Collections.Specialized.NameValueCollection Request1;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// SaveData reads AssId from this in online mode.
    /// </summary>
    CalriMex.CoUserSettings.seTtings usSet;
    CalriMex.CoUserSettings coUser = new CalriMex.CoUserSettings();

    protected HtmlHead Head1;
    protected Literal lblHead;
    protected ScriptManager ScriptManager1;
    protected TextBox TxtRefCodeNo;
    protected Literal LblCodeNo;
    protected TextBox TxtCodeNo;
    protected TextBox TxtPrefixName;
    protected TextBox TxtName;
    protected RadioButton RdbPublic;
    protected TextBox TxtContactPerson;
    protected RadioButton RdbPrivate;
    protected TextBox TxtDateofFormation;
    protected ImageButton ImageButton1;
    protected TextBox TxtPan;
    protected TextBox TxtVatRegistrationNo;
    protected DropDownList DDLstResidentialStatus;
    protected ImageButton ImageButton2;
    protected TextBox TxtTan;
    protected TextBox TxtCSTaxNo;
    protected CheckBox Chkdigisign;
    protected Button Button2;
    protected DropDownList DDLstRegistrarofCom;
    protected TextBox TxtRegsitrarofCompany;
    protected Button btnPreFill;
    protected TextBox TxtCIN;
    protected TextBox txtGLN;
    protected DropDownList DDLstCategory;
    protected DropDownList DDLstSubCategory;
    protected TextBox TxtOtherSpecify;
    protected TextBox TxtSec25;
    protected RadioButton RdbNew;
    protected RadioButton RdbProducer;
    protected RadioButton RdbPartIX;
    protected RadioButton RdbSec25;
    protected RadioButton RdbHavingCapitalShare;
    protected RadioButton RdbNotHavingCapitalShare;
    protected CheckBox chkCompanyOnePerson;
    protected CheckBox chkIsLLP;
    protected TextBox txtLLPId;
    protected Panel Panel2;
    protected DropDownList DDLstNatureofBussiness;
    protected DropDownList DDLstGroupCode;
    protected Button BtnGroup;
    protected DropDownList DDLstSVMethod;
    protected TextBox TxtStatus;
    protected Panel Panel4;
    protected CheckBoxList ChkBoxLstSoftware;
    protected Panel Panel3;
    protected TextBox TxtSigningName;
    protected LinkButton LinkButton3;
    protected HiddenField hdnA;
    protected TextBox TxtSigningFaterName;
    protected CO_Controls.ListControl.ListControl TxtDesignation;
    protected TextBox TxtDesignation1;
    protected RadioButtonList RdbLstSex;
    protected RadioButton RdbOffice;
    protected RadioButton RdbResidential;
    protected Panel pan;
    protected Panel Panel1;
    protected Panel PanelMain;
    protected HiddenField HdnAddress;
    protected Button BtnChange;
    protected Button BtnCorrect;
    protected Button BtnDirectors;
    protected Button BtnContacts;
    protected Button BtnAddressDetail;
    protected Button BtnBankDetail;
    protected Button BtnCancel;
    protected Button BtnExit;
    protected Panel Panel5;
    protected UpdatePanel UpdatePanel2;
    protected UpdateProgress UpdateProgress1;
    protected Panel Panel6;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect ends the response, so a missing user id stops the request here.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        // Reached whenever the session has a user id, including an id of 0, which leaves UserId
        // unset; the incoming query string is passed on unchanged.
        Response.Redirect("~/CalriMexV2/PartyCreation.aspx?" + Request.QueryString.ToString());
    }

    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        // Fallback page used when no return path was stored in the session.
        string GoBackPath = "FrmSelectParty.aspx";
        if (Session["GoPagePath"] != null)
        {
            GoBackPath = Session["GoPagePath"].ToString();
        }
        // The stored path is used once, so a later cancel or exit falls back to
        // FrmSelectParty.aspx unless another page sets it again.
        Session.Remove("GoPagePath");
        Response.Redirect(GoBackPath);
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Save_Exit();
    }

    protected void BtnChange_Click(object sender, EventArgs e)
    {
        // With Mode Insert and Type Change, SaveData sends QryType Insert plus @changedt, but
        // keeps the current TxtCodeNo because Type is not empty.
        Session["Type"] = "Change";
        Session["Mode"] = "Insert";
        PanelMain.Enabled = true;
        // The code fields are locked so the edit applies to the code already loaded.
        TxtCodeNo.Enabled = false;
        TxtRefCodeNo.Enabled = false;
    }

    protected void BtnCorrect_Click(object sender, EventArgs e)
    {
        // Mode is left as it was, so the QryType sent by SaveData is whatever an earlier step
        // stored.
        Session["Type"] = "Correct";
        PanelMain.Enabled = true;
        TxtCodeNo.Enabled = false;
        TxtRefCodeNo.Enabled = false;
    }

    /// <summary>
    /// Items are appended without clearing the list, so each call adds another copy of every
    /// category; text is catname and value is cat_id.
    /// </summary>
    protected void Fill_Category()
    {
        DbCommand cmd = db.GetStoredProcCommand("UspCompany");
        db.AddInParameter(cmd, "@QryType", DbType.String, "SelectCategory");

        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(cmd);
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            DDLstCategory.Items.Add(new ListItem(ds.Tables[0].Rows[i]["catname"].ToString(), ds.Tables[0].Rows[i]["cat_id"].ToString()));
        }
    }
    /// <summary>
    /// DataBind replaces the existing items, so calling this again does not duplicate entries.
    /// </summary>
    protected void Fill_SubCategory()
    {
        DbCommand cmd = db.GetStoredProcCommand("UspCompany");
        db.AddInParameter(cmd, "@QryType", DbType.String, "SelectSubCategory");

        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(cmd);
        DDLstSubCategory.DataSource = ds.Tables[0];
        DDLstSubCategory.DataTextField = "catname";
        DDLstSubCategory.DataValueField = "cat_id";
        DDLstSubCategory.DataBind();
    }
    /// <summary>
    /// Builds the registrar dropdown, a server-side description array and a matching client-side
    /// JavaScript array, all indexed by item position.
    /// </summary>
    protected void Fill_RegofCompany()
    {
        DbCommand cmd = db.GetStoredProcCommand("UspCompany");
        db.AddInParameter(cmd, "@QryType", DbType.String, "RegofCompany");

        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(cmd);
        // A blank item with value "0" takes position 0, so data rows start at position 1 in the
        // dropdown, in Descr and in arDesc.
        DDLstRegistrarofCom.Items.Add(new ListItem("", "0"));
        int i = 1;
        String js = "";
        js = "var arDesc = new Array();\r\n";
        // One extra slot covers the blank item; with 3 rows Descr gets length 4, rows fill indexes
        // 1 to 3, and index 0 is never written.
        Array.Resize(ref Descr, ds.Tables[0].Rows.Count + 1);

        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
        {
            DDLstRegistrarofCom.Items.Add(new ListItem(ds.Tables[0].Rows[j]["State"].ToString(), ds.Tables[0].Rows[j]["regid"].ToString()));
            // arDesc is also filled from index 1. The client-side onchange handler reads
            // arDesc[this.selectedIndex], which uses the position, as Descr does.
            js = js + "arDesc[" + i + "] = '" + ds.Tables[0].Rows[j]["descr"].ToString().Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n") + "';\r\n";
            Descr[i] = ds.Tables[0].Rows[j]["descr"].ToString();
            i = i + 1;
        }
        // The last argument adds the script tags; the fixed key js1 means the block is registered
        // only once per page.
        this.ClientScript.RegisterClientScriptBlock(this.GetType(), "js1", js, true);
        // When the selection changes on the client, the text box gets arDesc at the selected
        // position with no postback; at position 0 there is no array entry.
        DDLstRegistrarofCom.Attributes.Add("OnChange", "document.getElementById('" + TxtRegsitrarofCompany.ClientID + "').value = arDesc[this.selectedIndex];");
        // sets the onchange event for dropdownlist
    }
    /// <summary>
    /// Expects TxtCodeNo to hold the code to load, the registrar, category, sub-category and group
    /// lists to be filled already, and Session["StatusName"] to be set.
    /// </summary>
    protected void LoadData()
    {
        // Clears every software check first, so only the flags set in the loaded row end up
        // checked.
        ChkBoxLstSoftware.SelectedIndex = -1;
        DbCommand cmd = db.GetStoredProcCommand("UspIndividual");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, this.TxtCodeNo.Text);

        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(cmd);
        // When the procedure returns no row, the form keeps its current values.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtPrefixName.Text = ds.Tables[0].Rows[0]["prefix"].ToString();
            TxtName.Text = ds.Tables[0].Rows[0]["name"].ToString();
            TxtContactPerson.Text = ds.Tables[0].Rows[0]["NameCont"].ToString();
            // Any sex value other than "M", including an empty one, selects the second option.
            RdbLstSex.SelectedIndex = ds.Tables[0].Rows[0]["sex"].ToString() == "M" ? 0 : 1;
            // Values other than Y and N leave the residential status selection as it was.
            if (ds.Tables[0].Rows[0]["rstatu"].ToString() == "Y")
                DDLstResidentialStatus.SelectedIndex = 0;
            else if (ds.Tables[0].Rows[0]["rstatu"].ToString() == "N")
                DDLstResidentialStatus.SelectedIndex = 1;

            frn.setDateInBox(TxtDateofFormation, ds.Tables[0].Rows[0]["Birth"]);
            TxtRefCodeNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["RefCodeNo"]);

            // Only status codes 12 and 13 mark the party as public; every other code selects
            // private.
            if (ds.Tables[0].Rows[0]["statu"].ToString() == "12" || ds.Tables[0].Rows[0]["statu"].ToString() == "13")
                RdbPublic.Checked = true;
            else
                RdbPrivate.Checked = true;

            int status = 1;
            // Convert.ToInt16 throws a FormatException when statu is empty or not numeric; the
            // number is passed on to the PAN validation setup.
            status = Convert.ToInt16(ds.Tables[0].Rows[0]["statu"].ToString());

            frn.SetTanValidBox(TxtTan, TxtName);
            frn.SetPanValidBox(TxtPan, status, TxtName);

            RdbOffice.Checked = ds.Tables[0].Rows[0]["ADDCO"].ToString() == "O" ? true : false;
            RdbResidential.Checked = ds.Tables[0].Rows[0]["ADDCO"].ToString() == "R" ? true : false;

            TxtPan.Text = ds.Tables[0].Rows[0]["Paccno"].ToString();
            TxtTan.Text = ds.Tables[0].Rows[0]["Tan"].ToString();
            TxtVatRegistrationNo.Text = ds.Tables[0].Rows[0]["VRN"].ToString();
            TxtCSTaxNo.Text = ds.Tables[0].Rows[0]["CSTNO"].ToString();
            DDLstNatureofBussiness.Text = ds.Tables[0].Rows[0]["Nature"].ToString();

            // The status text comes from the session, not from the loaded row.
            TxtStatus.Text = Session["StatusName"].ToString();

            DDLstSVMethod.Text = ds.Tables[0].Rows[0]["Stvalu"].ToString();

            DDLstGroupCode.SelectedValue = ds.Tables[0].Rows[0]["GRPNO"].ToString();
            TxtDesignation.Text = ds.Tables[0].Rows[0]["Desig"].ToString();
            TxtSigningName.Text = ds.Tables[0].Rows[0]["NameRt"].ToString();
            TxtSigningFaterName.Text = ds.Tables[0].Rows[0]["FNameRt"].ToString();
            Chkdigisign.Checked = ds.Tables[0].Rows[0]["digisign"].ToString() == "True" ? true : false;
            TxtDesignation.Text = ds.Tables[0].Rows[0]["Desig"].ToString();

            // Each flag column maps to a fixed checkbox position: tax 1, Tds 2, Srv 3, Fbt 4, Bal
            // 5, VAT 6, ROC 7, ASO 8, CMA 9, pay 10, Scn 11, AllSoftware 0. SaveData uses the same
            // positions, so the two must change together. A DBNull column gives an empty string
            // and is skipped before conversion.
            if (ds.Tables[0].Rows[0]["tax"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["tax"]) != 0)
            {
                ChkBoxLstSoftware.Items[1].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["Tds"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["Tds"]) != 0)
            {
                ChkBoxLstSoftware.Items[2].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["Srv"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["Srv"]) != 0)
            {
                ChkBoxLstSoftware.Items[3].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["Bal"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["Bal"]) != 0)
            {
                ChkBoxLstSoftware.Items[5].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["ROC"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["ROC"]) != 0)
            {
                ChkBoxLstSoftware.Items[7].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["Fbt"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["Fbt"]) != 0)
            {
                ChkBoxLstSoftware.Items[4].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["Scn"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["Scn"]) != 0)
            {
                ChkBoxLstSoftware.Items[11].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["pay"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["pay"]) != 0)
            {
                ChkBoxLstSoftware.Items[10].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["CMA"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["CMA"]) != 0)
            {
                ChkBoxLstSoftware.Items[9].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["VAT"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["VAT"]) != 0)
            {
                ChkBoxLstSoftware.Items[6].Selected = true;
            }
            if (ds.Tables[0].Rows[0]["ASO"].ToString() != "" && Convert.ToInt16(ds.Tables[0].Rows[0]["ASO"]) != 0)
            {
                ChkBoxLstSoftware.Items[8].Selected = true;
            }

            // NVL turns a missing AllSoftware value into 0, so the "all" item stays unchecked.
            if (Convert.ToInt16(Fun.NVL(ds.Tables[0].Rows[0]["AllSoftware"], 0)) != 0)
            {
                ChkBoxLstSoftware.Items[0].Selected = true;
            }

            TxtCIN.Text = ds.Tables[0].Rows[0]["cin"].ToString();
            txtGLN.Text = ds.Tables[0].Rows[0]["gln"].ToString();
            if (ds.Tables[0].Rows[0]["IsLLP"] != null)
            {
                chkIsLLP.Checked = ds.Tables[0].Rows[0]["IsLLP"].ToString() == "True" ? true : false;
            }
            if (ds.Tables[0].Rows[0]["LLPid"] != null)
            {
                txtLLPId.Text = ds.Tables[0].Rows[0]["LLPID"].ToString();
            }
            TxtOtherSpecify.Text = ds.Tables[0].Rows[0]["Other_Cat"].ToString();
            TxtSec25.Text = ds.Tables[0].Rows[0]["Sections_25_licno"].ToString();

            // Both share-capital options are cleared first, so a row with neither column filled
            // shows neither option chosen.
            RdbHavingCapitalShare.Checked = false;
            RdbNotHavingCapitalShare.Checked = false;

            if (!System.DBNull.Value.Equals(ds.Tables[0].Rows[0]["OnePersonCompany"]) && ds.Tables[0].Rows[0]["OnePersonCompany"] != null)
            {
                chkCompanyOnePerson.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["OnePersonCompany"]);
            }

            // Is_HavingShareCap takes precedence; whichever column is used, the other option is
            // set to the opposite, so exactly one of the two ends up checked.
            if (Fun.NVL(ds.Tables[0].Rows[0]["Is_HavingShareCap"].ToString(), "") != "")
            {
                RdbHavingCapitalShare.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Is_HavingShareCap"]);
                RdbNotHavingCapitalShare.Checked = !RdbHavingCapitalShare.Checked;
            }
            else if (Fun.NVL(ds.Tables[0].Rows[0]["Is_NotHavingShareCap"].ToString(), "") != "")
            {
                RdbNotHavingCapitalShare.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Is_NotHavingShareCap"]);
                RdbHavingCapitalShare.Checked = !RdbNotHavingCapitalShare.Checked;
            }
            // Codes 1 to 4 map to New, Producer, Part IX and Section 25; any other value leaves
            // all four radio buttons untouched.
            switch (ds.Tables[0].Rows[0]["Company_Type"].ToString())
            {
                case "1":
                    RdbNew.Checked = true;
                    break;
                case "3":
                    RdbPartIX.Checked = true;
                    break;
                case "2":
                    RdbProducer.Checked = true;
                    break;
                case "4":
                    RdbSec25.Checked = true;
                    break;
            }

            // Because Descr is filled at the same positions as the dropdown items, the selected
            // index picks the matching description; index 0 (the blank item) was never filled.
            DDLstRegistrarofCom.SelectedValue = ds.Tables[0].Rows[0]["reg_of_co"].ToString();
            if (DDLstRegistrarofCom.SelectedIndex >= 0)
            {
                TxtRegsitrarofCompany.Text = Descr[DDLstRegistrarofCom.SelectedIndex];
            }

            DDLstCategory.SelectedValue = ds.Tables[0].Rows[0]["Category"].ToString();
            DDLstSubCategory.SelectedValue = ds.Tables[0].Rows[0]["sub_Cat"].ToString();
        }
    }
    /// <summary>
    /// Needs Session Mode, Type, Status and userid to be present; calling ToString on a missing key
    /// throws a NullReferenceException before anything is sent.
    /// </summary>
    protected void SaveData()
    {
        // PanelMain is enabled only by BtnChange_Click or BtnCorrect_Click, so without one of them
        // nothing is written.
        if (!PanelMain.Enabled) return;
        DbCommand cmd = db.GetStoredProcCommand("UspIndividual");
        // The session Mode (for example "Insert") is passed straight through as the procedure's
        // query type.
        db.AddInParameter(cmd, "@QryType", DbType.String, Session["Mode"].ToString());

        // Only a Change records the change date, formatted as day/month/year text.
        if (Session["Type"].ToString() == "Change")
            db.AddInParameter(cmd, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));


        db.AddInParameter(cmd, "@Type", DbType.String, Session["Type"].ToString());
        db.AddInParameter(cmd, "@Name", DbType.String, TxtName.Text);
        db.AddInParameter(cmd, "@NameCont", DbType.String, TxtContactPerson.Text);
        db.AddInParameter(cmd, "@nameid", DbType.Int32, 1);      

        // For a new record with no Type, the reference code is copied into the code field before
        // it is sent as @codeno.
        if (Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "")
        {
            this.TxtCodeNo.Text = TxtRefCodeNo.Text;
        }
        // Online installs send SoftType 0 with the association id and template flag; offline
        // installs send SoftType 1 and neither of the other two.
        if (CalriMex.CoSettings.IsOnline)
        {
            db.AddInParameter(cmd, "@SoftType", DbType.Int16, 0);
            db.AddInParameter(cmd, "@AssociationId", DbType.Int16, usSet.AssId);
            db.AddInParameter(cmd, "@isTmpl", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        }
        else
        {
            db.AddInParameter(cmd, "@SoftType", DbType.Int16, 1);
        }
        db.AddInParameter(cmd, "@codeno", DbType.String, TxtCodeNo.Text);
        db.AddInParameter(cmd, "@RefCodeNo", DbType.String, TxtRefCodeNo.Text);
        db.AddInParameter(cmd, "@userid", DbType.Int32, Convert.ToInt32(Session["userid"]));

        db.AddInParameter(cmd, "@sex", DbType.String, RdbLstSex.SelectedValue);
        db.AddInParameter(cmd, "@STATU", DbType.String, Session["Status"].ToString());
        db.AddInParameter(cmd, "@RSTATU", DbType.String, DDLstResidentialStatus.SelectedValue);    
        // A blank formation date is sent as null; a non-blank one is passed as text with
        // DbType.DateTime, so its format must be one the provider can convert.
        if (TxtDateofFormation.Text.Trim() != "")
            db.AddInParameter(cmd, "@Birth", DbType.DateTime, TxtDateofFormation.Text);
        else
            db.AddInParameter(cmd, "@Birth", DbType.String, null);

        db.AddInParameter(cmd, "@FRNAME", DbType.String, TxtName.Text);
        db.AddInParameter(cmd, "@GRPNO", DbType.String, DDLstGroupCode.SelectedValue);
        db.AddInParameter(cmd, "@Prefix", DbType.String, TxtPrefixName.Text);
        db.AddInParameter(cmd, "@BPrefix", DbType.String, TxtPrefixName.Text);
        db.AddInParameter(cmd, "@BusinessNm", DbType.String, TxtName.Text);

        // Anything other than Office checked, including neither option checked, is saved as "R".
        db.AddInParameter(cmd, "@ADDCO", DbType.String, RdbOffice.Checked == false ? "R" : "O");
        db.AddInParameter(cmd, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));

        // These positions mirror LoadData; position 10 feeds both @frm and @pay.
        db.AddInParameter(cmd, "@Tax", DbType.Boolean, ChkBoxLstSoftware.Items[1].Selected);
        db.AddInParameter(cmd, "@Tds", DbType.Boolean, ChkBoxLstSoftware.Items[2].Selected);
        db.AddInParameter(cmd, "@Srv", DbType.Boolean, ChkBoxLstSoftware.Items[3].Selected);
        db.AddInParameter(cmd, "@Bal", DbType.Boolean, ChkBoxLstSoftware.Items[5].Selected);
        db.AddInParameter(cmd, "@ROC", DbType.Boolean, ChkBoxLstSoftware.Items[7].Selected);
        db.AddInParameter(cmd, "@Fbt", DbType.Boolean, ChkBoxLstSoftware.Items[4].Selected);
        db.AddInParameter(cmd, "@Scn", DbType.Boolean, ChkBoxLstSoftware.Items[11].Selected);
        db.AddInParameter(cmd, "@frm", DbType.Boolean, ChkBoxLstSoftware.Items[10].Selected);
        db.AddInParameter(cmd, "@pay", DbType.Boolean, ChkBoxLstSoftware.Items[10].Selected);
        db.AddInParameter(cmd, "@CMA", DbType.Boolean, ChkBoxLstSoftware.Items[9].Selected);
        db.AddInParameter(cmd, "@VAT", DbType.Boolean, ChkBoxLstSoftware.Items[6].Selected);
        db.AddInParameter(cmd, "@ASO", DbType.Boolean, ChkBoxLstSoftware.Items[8].Selected);
        db.AddInParameter(cmd, "@AllSoftware", DbType.Boolean, ChkBoxLstSoftware.Items[0].Selected);

        // The digital-signature flag is sent as a byte, 0 or 1, not as a boolean.
        db.AddInParameter(cmd, "@digisign", DbType.Byte, Chkdigisign.Checked == false ? 0 : 1);
        db.AddInParameter(cmd, "@Paccno", DbType.String, TxtPan.Text);
        db.AddInParameter(cmd, "@Tan", DbType.String, TxtTan.Text);
        db.AddInParameter(cmd, "@VRN", DbType.String, TxtVatRegistrationNo.Text);
        db.AddInParameter(cmd, "@CSTNO", DbType.String, TxtCSTaxNo.Text);
        db.AddInParameter(cmd, "@Nature", DbType.String, DDLstNatureofBussiness.Text);
        db.AddInParameter(cmd, "@Stvalu", DbType.String, DDLstSVMethod.Text);

        db.AddInParameter(cmd, "@NameRt", DbType.String, TxtSigningName.Text);
        db.AddInParameter(cmd, "@FNameRt", DbType.String, TxtSigningFaterName.Text);
        db.AddInParameter(cmd, "@Desig", DbType.String, TxtDesignation.Text);
        
        db.AddInParameter(cmd, "@CIN", DbType.String, TxtCIN.Text);
        db.AddInParameter(cmd, "@gln", DbType.String, txtGLN.Text);
        db.AddInParameter(cmd, "@Other_Cat", DbType.String, TxtOtherSpecify.Text);
        db.AddInParameter(cmd, "@Sections_25_licno", DbType.String, TxtSec25.Text);
        // The share-capital and LLP flags are sent as strings of the boolean values, unlike the
        // software flags.
        db.AddInParameter(cmd, "@Is_HavingShareCap", DbType.String, RdbHavingCapitalShare.Checked);
        db.AddInParameter(cmd, "@Is_NotHavingShareCap", DbType.String, RdbNotHavingCapitalShare.Checked);
        db.AddInParameter(cmd, "@OnePersonCompany", DbType.Boolean, chkCompanyOnePerson.Checked);

        // When none of the four company-type options is checked, @Company_Type is not added at
        // all.
        if (RdbNew.Checked)
            db.AddInParameter(cmd, "@Company_Type", DbType.Int16, 1);
        else if (RdbProducer.Checked)
            db.AddInParameter(cmd, "@Company_Type", DbType.Int16, 2);
        else if (RdbPartIX.Checked)
            db.AddInParameter(cmd, "@Company_Type", DbType.Int16, 3);
        else if (RdbSec25.Checked)
            db.AddInParameter(cmd, "@Company_Type", DbType.Int16, 4);
        db.AddInParameter(cmd, "@reg_of_co", DbType.String, DDLstRegistrarofCom.SelectedValue);
        db.AddInParameter(cmd, "@Category", DbType.String, DDLstCategory.SelectedValue);
        db.AddInParameter(cmd, "@sub_Cat", DbType.String, DDLstSubCategory.SelectedValue);
        db.AddInParameter(cmd, "@IsLLP", DbType.String, chkIsLLP.Checked);
        db.AddInParameter(cmd, "@LLPID", DbType.String, txtLLPId.Text);
        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(cmd);
        // For a first insert, the procedure's first column of the first row is taken as the newly
        // assigned code and shown in TxtCodeNo for the redirects in Save_Exit.
        if (Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "" && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtCodeNo.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
        }
    }
    protected void ChkBoxLstSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedValue returns the value of the lowest selected item, so this fires only when the
        // "all" item (value "0") is checked; for example, checking it while item 3 is checked
        // still matches, because item 0 comes first.
        if (ChkBoxLstSoftware.SelectedValue == "0" && ChkBoxLstSoftware.Items[0].Selected)
        {
            // Positions 1 to 11 are hard-coded, so the list must have at least 12 items;
            // unchecking "all" does not clear the others.
            for (int i = 1; i < 12; i++)
            {
                ChkBoxLstSoftware.Items[i].Selected = true;
            }
        }
    }

    protected void BtnGroup_Click(object sender, EventArgs e)
    {
        // Reloads the group code list for the user id in the session.
        GF.FillGroupName(this.DDLstGroupCode, Convert.ToInt32(Session["userid"]));
    }

    protected void Save_Exit()
    {
        // If either code fails validation, the method returns with nothing saved and no redirect,
        // so the user stays on the page.
        if (!Fun.aValidCode(TxtCodeNo.Text) || !this.Fun.aValidCode(this.TxtRefCodeNo.Text))
        {
            return;
        }
        SaveData();
        // Software selections are recorded for the user only on a first insert (Type empty), using
        // the code that SaveData just set.
        if (Convert.ToInt32(Session["UserId"]) > 0 && Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "")
        {
            GetSoftwareDetail GSoft = new GetSoftwareDetail();
            GSoft.SaveUserData(Convert.ToString(Session["Mode"]), Convert.ToInt32(Session["UserId"]), (this.TxtCodeNo.Text), ChkBoxLstSoftware);
        }

        // HdnAddress chooses the next page: 1 address, 2 bank, 3 contacts. Each destination gets
        // the code and a page to return to, in an encrypted query string.
        if (HdnAddress.Value == "1")
        {
            // The address branch stores the code in the session but leaves Mode as it is.
            Session["Codeno"] = TxtCodeNo.Text;
            this.ViewState.Add("Codeno", TxtCodeNo.Text);
            Response.Redirect("FrmAddress.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + TxtCodeNo.Text + "&GoToPage=~/Master/Forms/FrmCompany.aspx"));
            return;
        }
        else if (HdnAddress.Value == "2")
        {
            // The bank branch sets Mode to Insert but does not store the code in the session.
            Session["Mode"] = "Insert";
            this.ViewState.Add("Codeno", TxtCodeNo.Text);
            Response.Redirect("FrmBank.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + TxtCodeNo.Text + "&GoToPage=~/Master/Forms/FrmCompany.aspx"));
            return;
        }
        else if (HdnAddress.Value == "3")
        {
            // The contacts branch sets both the session code and Mode, and uses a different
            // encryption helper and return-page keys.
            Session["Codeno"] = TxtCodeNo.Text;
            Session["Mode"] = "Insert";
            this.ViewState.Add("Codeno", TxtCodeNo.Text);
            string queryString = "ComeFrom=FrmIndividual.aspx&GoTo=FrmCompany.aspx&CodeNo=" + TxtCodeNo.Text + "";
            queryString = frn.FQSEncrypt(queryString);
            Response.Redirect("ContactDetails.aspx?" + queryString);
            return;
        }
        // Without a destination in HdnAddress, this goes back the same way BtnCancel_Click does,
        // but after saving.
        string GoBackPath = "FrmSelectParty.aspx";
        if (Session["GoPagePath"] != null)
        {
            GoBackPath = Session["GoPagePath"].ToString();
        }
        Session.Remove("GoPagePath");
        Response.Redirect(GoBackPath);
    }

    protected void BtnAddressDetail_Click(object sender, EventArgs e)
    {
        // Value 1 makes Save_Exit redirect to the address page after saving.
        HdnAddress.Value = "1";
        Save_Exit();
    }

    protected void BtnBankDetail_Click(object sender, EventArgs e)
    {
        // Value 2 makes Save_Exit redirect to the bank page after saving.
        HdnAddress.Value = "2";
        Save_Exit();
    }

    protected void BtnDirectors_Click(object sender, EventArgs e)
    {
    }

    protected void BtnContacts_Click(object sender, EventArgs e)
    {
        // Value 3 makes Save_Exit redirect to the contact details page after saving.
        HdnAddress.Value = "3";
        Save_Exit();
    }

    /// <summary>
    /// Hides the base Profile member with a version cast to DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// Hides the base member and returns the current context's application instance.
    /// </summary>
    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
}
