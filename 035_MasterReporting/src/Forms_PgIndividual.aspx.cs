/*
 * Edits an individual party's master record: name details, tax numbers, the software applications
 * the party belongs to and the signing person. Page_Load checks the session user and then forwards
 * every request that passes to PartyCreation.aspx with the same query string. Save_Exit checks
 * both code numbers and calls SaveData, which writes the form through the UspIndividual stored
 * procedure. It then redirects according to HdnAddress: "1" goes to the address page, "2" to the
 * bank page, "3" to contacts, and anything else goes back to the party selection. The session keys
 * "Mode" and "Type" decide the query sent, and LoadData reads a record back into the same controls
 * using the same checkbox-to-column mapping.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using CalriMex.Function;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Specialized;

using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.ClientCreation;

public partial class Forms_PgIndividual : System.Web.UI.Page
{
    #region [ Initialization ]

    /// <summary>
    /// Used only by BtnGroup_Click1 to refill the group code dropdown for the session user.
    /// </summary>
    Softwares GF = new Softwares();
    /// <summary>
    /// Supplies the database connection, the code-number check in Save_Exit and the NVL helper used
    /// in LoadData.
    /// </summary>
    private Function Fun;
    private string SoftwareName;
    /// <summary>
    /// Created once in the constructor and shared by SaveData and LoadData.
    /// </summary>
    private Database db;
    /// <summary>
    /// Set in Save_Exit from the decrypted query string before the save runs.
    /// </summary>
    private NameValueCollection Request1;
    /// <summary>
    /// Used for the date, PAN and TAN box helpers in LoadData and to encrypt the query string for
    /// the contacts redirect.
    /// </summary>
    private frontEndFunctions frn;

    /// <summary>
    /// Set in Page_Load only when the session user id is nonzero.
    /// </summary>
    int UserId;
    CoUserSettings.seTtings usSet;
    CoUserSettings coUser;
    #endregion

    #region [ Constructor ]

    /// <summary>
    /// The connection is built when the page instance is created, before any event runs, so every
    /// handler uses the same Database object.
    /// </summary>
    public Forms_PgIndividual()
    {
        Fun = new Function();
        db = Fun.GetDatabaseConnection(0);
    }
    #endregion

    #region [ Page Events ]

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing session user is sent to the start page; Response.Redirect with one argument
        // ends the response, so the later redirect is not reached.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
        {
            Response.Redirect("~//Default.aspx");
        }

        // Each request that passes the checks is forwarded to the party creation page with its
        // query string unchanged, so this load does not render the form.
        Response.Redirect("~/CalriMexV2/PartyCreation.aspx?" + Request.QueryString.ToString());
    }

    #endregion

    #region [ Control Events ]

    /// <summary>
    /// Uses whatever HdnAddress currently holds; with a value other than "1", "2" or "3", Save_Exit
    /// ends at the party selection page.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Save_Exit();
    }

    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        // Leaves without saving. The stored return page is removed so that a later page does not
        // reuse it.
        string GoPagePath = "FrmSelectParty.aspx";
        if (Session["GoPagePath"] != null)
        {
            GoPagePath = Session["GoPagePath"].ToString();
        }
        Session.Remove("GoPagePath");
        Response.Redirect(GoPagePath);
    }

    protected void BtnChange_Click(object sender, System.EventArgs e)
    {
        // "Change" makes SaveData also send @changedt with today's date. The code fields stay
        // locked so the record's key cannot be edited.
        Session["Type"] = "Change";
        Session["Mode"] = "Insert";
        PanelMain.Enabled = true;
        TxtCodeNo.Enabled = false;
        TxtRefCodeNo.Enabled = false;
    }

    protected void BtnCorrect_Click(object sender, System.EventArgs e)
    {
        // Unlike BtnChange_Click, this leaves Session["Mode"] unchanged.
        Session["Type"] = "Correct";
        PanelMain.Enabled = true;
        TxtCodeNo.Enabled = false;
        TxtRefCodeNo.Enabled = false;
    }

    protected void ChkBoxLstSoftware_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // SelectedValue is the first selected item's value, so this matches when item 0 is
        // selected and its value is "0". Selecting it then ticks items 1 to 11. Unticking it
        // clears nothing, and the list needs at least 12 items.
        if (ChkBoxLstSoftware.SelectedValue == "0" && ChkBoxLstSoftware.Items[0].Selected == true)
        {
            for (int i = 1; i < 12; i++)
            {
                ChkBoxLstSoftware.Items[i].Selected = true;
            }
        }
    }

    protected void BtnGroup_Click(object sender, System.EventArgs e)
    {

    }

    protected void BtnAddressDetail_Click(object sender, System.EventArgs e)
    {
        // "1" makes Save_Exit go to the address page after saving.
        HdnAddress.Value = "1";
        Save_Exit();
    }

    protected void Save_Exit()
    {
        // If either code number fails aValidCode, nothing is saved and the user stays on the page.
        if ((Fun.aValidCode(TxtCodeNo.Text) == false) || (Fun.aValidCode(TxtRefCodeNo.Text) == false))
            return;

        Request1 = new frontEndFunctions().FQSDecrypt(Request.QueryString);
        SaveData();
        // Session keys are not case-sensitive, so "UserId" reads the same entry as "userid". The
        // software selection is stored only for a new record (Mode "Insert", Type empty) by a
        // positive user id. By then TxtCodeNo holds the code returned from the procedure.
        if ((Convert.ToInt32(Session["UserId"]) > 0) && (Session["Mode"].ToString() == "Insert") && (Session["Type"].ToString() == ""))
        {
            GetSoftwareDetail GSD = new GetSoftwareDetail();
            GSD.SaveUserData(Convert.ToString(Session["Mode"]), Convert.ToInt32(Session["UserId"]), TxtCodeNo.Text, ChkBoxLstSoftware);
        }

        // Each branch passes the saved code number to the next page. Address and bank links are
        // encrypted with QueryStringEncryption, while contacts uses frn.FQSEncrypt.
        if (HdnAddress.Value == "1")
        {
            Session["Codeno"] = TxtCodeNo.Text;
            ViewState.Add("Codeno", TxtCodeNo.Text);
            string encQs = ("CodeNo=" + TxtCodeNo.Text + "&GoToPage=~/Master/Forms/FrmIndividual.aspx");
            Response.Redirect("FrmAddress.aspx?" + QueryStringEncryption.EncryptQueryString(encQs));
        }
        else if (HdnAddress.Value == "2")
        {
            // The bank branch resets Mode to "Insert" but does not store Session["Codeno"], unlike
            // the other two branches.
            Session["Mode"] = "Insert";
            ViewState.Add("Codeno", TxtCodeNo.Text);
            string encQs = ("CodeNo=" + TxtCodeNo.Text + "&GoToPage=~/Master/Forms/FrmIndividual.aspx");
            Response.Redirect("FrmBank.aspx?" + QueryStringEncryption.EncryptQueryString(encQs));
        }
        else if (HdnAddress.Value == "3")
        {
            Session["Codeno"] = TxtCodeNo.Text;
            Session["Mode"] = "Insert";
            ViewState.Add("Codeno", TxtCodeNo.Text);
            string encQs = "ComeFrom=FrmIndividual.aspx&GoTo=FrmIndividual.aspx&CodeNo=" + TxtCodeNo.Text;
            encQs = frn.FQSEncrypt(encQs);
            Response.Redirect("ContactDetails.aspx?" + encQs);
        }
        else
        {
            // Same fallback as BtnCancel_Click: the stored return page if set, otherwise party
            // selection, with the session entry cleared.
            string GoPagePath = "FrmSelectParty.aspx";
            if (Session["GoPagePath"] != null)
            {
                GoPagePath = Session["GoPagePath"].ToString();
            }
            Session.Remove("GoPagePath");
            Response.Redirect(GoPagePath);
        }

    }

    protected void BtnBankDetail_Click(object sender, System.EventArgs e)
    {
        // "2" makes Save_Exit go to the bank page after saving.
        HdnAddress.Value = "2";
        Save_Exit();
    }

    protected void BtnGroup_Click1(object sender, System.EventArgs e)
    {
        GF.FillGroupName(DDLstGroupCode, Convert.ToInt32(Session["userid"]));
    }

    #endregion

    #region [ Database Operation ]

    protected void SaveData()
    {
        // A disabled panel means the form is view-only, so nothing is written; Save_Exit still
        // carries on to its redirect.
        if (PanelMain.Enabled == false)
        {
            return;
        }
        DbCommand cmd = db.GetStoredProcCommand("UspIndividual");
        // Session["Mode"] and Session["Type"] must both be set, since calling ToString on a
        // missing entry throws.
        db.AddInParameter(cmd, "@QryType", DbType.String, Session["Mode"].ToString());

        if (Session["Type"].ToString() == "Change")
        {
            db.AddInParameter(cmd, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
        }
        db.AddInParameter(cmd, "@Type", DbType.String, Session["Type"].ToString());

        db.AddInParameter(cmd, "@nameid", DbType.Int32, 1);

        // For a new record the reference code is copied into the code field before it is sent.
        // After the call it is replaced by the first cell the procedure returns.
        if (Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "")
        {
            TxtCodeNo.Text = TxtRefCodeNo.Text;
        }

        // Online mode sends SoftType 0 together with the association id and the template flag;
        // offline mode sends SoftType 1 only.
        if (CalriMex.CoSettings.IsOnline == true)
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
        db.AddInParameter(cmd, "@STATU", DbType.String, "01");
        db.AddInParameter(cmd, "@RSTATU", DbType.String, DDLstResidentialStatus.SelectedValue);
        // An empty date of birth is sent as null, and any other text is passed as typed with
        // DbType.DateTime.
        if (TxtDOB.Text != "")
        {
            db.AddInParameter(cmd, "@Birth", DbType.DateTime, TxtDOB.Text);
        }
        else
        {
            db.AddInParameter(cmd, "@Birth", DbType.DateTime, null);
        }
        db.AddInParameter(cmd, "@PassportNo", DbType.String, TxtPassportNo.Text);
        db.AddInParameter(cmd, "@signPanNo", DbType.String, txtSignPanNo.Text);

        db.AddInParameter(cmd, "@FRNAME", DbType.String, TxtFirstName.Text);
        db.AddInParameter(cmd, "@MDNAME", DbType.String, TxtMiddleName.Text);
        db.AddInParameter(cmd, "@LTNAME", DbType.String, TxtLastName.Text);
        db.AddInParameter(cmd, "@GRPNO", DbType.String, DDLstGroupCode.SelectedValue);
        db.AddInParameter(cmd, "@FPrefix", DbType.String, TxtPrefixFName.Text);
        db.AddInParameter(cmd, "@ffrname", DbType.String, TxtFirstFName.Text);
        db.AddInParameter(cmd, "@fmdname", DbType.String, TxtMiddleFName.Text);
        db.AddInParameter(cmd, "@fltname", DbType.String, TxtLastFName.Text);
        db.AddInParameter(cmd, "@HPrefix", DbType.String, TxtPrefixSName.Text);
        db.AddInParameter(cmd, "@HFRNAME", DbType.String, TxtFirstSName.Text);
        db.AddInParameter(cmd, "@HMDNAME", DbType.String, TxtMiddleSName.Text);
        db.AddInParameter(cmd, "@HLTNAME", DbType.String, TxtLastSName.Text);
        db.AddInParameter(cmd, "@BPrefix", DbType.String, txtBusinessNmPrefix.Text);
        db.AddInParameter(cmd, "@BusinessNm", DbType.String, TxtBusinessName.Text);
        db.AddInParameter(cmd, "@NameCont", DbType.String, txtContactPerson.Text);
        db.AddInParameter(cmd, "@Prefix", DbType.String, TxtPrefixName.Text);
        // Joins first, middle and last names, adding the second space only when a middle name
        // exists. For example, "A", "", "C" gives "A C", and "A", "B", "C" gives "A B C". Father's
        // and spouse names are joined the same way.
        db.AddInParameter(cmd, "@Name", DbType.String, TxtFirstName.Text + " " + TxtMiddleName.Text + (TxtMiddleName.Text.Trim() == "" ? "" : " ") + TxtLastName.Text);
        db.AddInParameter(cmd, "@fName", DbType.String, TxtFirstFName.Text + " " + TxtMiddleFName.Text + (TxtMiddleFName.Text.Trim() == "" ? "" : " ") + TxtLastFName.Text);
        db.AddInParameter(cmd, "@HNAME", DbType.String, TxtFirstSName.Text + " " + TxtMiddleSName.Text + (TxtMiddleSName.Text.Trim() == "" ? "" : " ") + TxtLastSName.Text);
        // "O" when the office radio is checked, otherwise "R"; LoadData reads these same two
        // letters back.
        db.AddInParameter(cmd, "@ADDCO", DbType.String, RdbOffice.Checked == false ? "R" : "O");
        db.AddInParameter(cmd, "@digisign", DbType.Byte, ChkDigisign.Checked == false ? 0 : 1);
        db.AddInParameter(cmd, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
        // Checkbox index mapping: 0 AllSoftware, 1 Tax, 2 Tds, 3 Srv, 4 Fbt, 5 Bal, 6 VAT, 7 ROC,
        // 8 ASO, 9 CMA, 10 both frm and pay, 11 Scn. LoadData relies on the same indices, so
        // reordering the list items changes what is stored.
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
        db.AddInParameter(cmd, "@Paccno", DbType.String, TxtPan.Text);
        db.AddInParameter(cmd, "@Tan", DbType.String, TxtTan.Text);
        db.AddInParameter(cmd, "@VRN", DbType.String, txtVatRegistrationNo.Text);
        db.AddInParameter(cmd, "@CSTNO", DbType.String, TxtCSTaxNo.Text);
        db.AddInParameter(cmd, "@Nature", DbType.String, DDLstNatureofBussiness.Text);
        db.AddInParameter(cmd, "@Stvalu", DbType.String, DDLstSVMethod.Text);
        db.AddInParameter(cmd, "@NameRt", DbType.String, TxtSigningName.Text);
        db.AddInParameter(cmd, "@FNameRt", DbType.String, TxtSigningFaterName.Text);
        db.AddInParameter(cmd, "@Desig", DbType.String, TxtDesignation.Text);
        db.AddInParameter(cmd, "@DIN", DbType.String, TxtDin.Text);
        db.AddInParameter(cmd, "@Voter_id", DbType.String, TxtVoters.Text);
        db.AddInParameter(cmd, "@Nationality", DbType.String, TxtNationality.Text);
        db.AddInParameter(cmd, "@Occupation", DbType.String, TxtOccupation.Text);
        db.AddInParameter(cmd, "@Qualification", DbType.String, TxtQualification.Text);
        db.AddInParameter(cmd, "@OtherInfo", DbType.String, TxtOther.Text);

        DataSet DS = new DataSet();
        DS = db.ExecuteDataSet(cmd);
        // For a new record, the code generated by the procedure is shown in TxtCodeNo, and
        // Save_Exit and the redirects then use it.
        if (Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "" && DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
        {
            TxtCodeNo.Text = Convert.ToString(DS.Tables[0].Rows[0][0]);
        }
        // The PAN client list is updated after every save that reaches this point. The display
        // name joins prefix, first, middle and last names and collapses doubled spaces once. For
        // example, "", "A", "", "C" becomes " A  C" and then " A C", keeping the leading space.
        ClientCreation CC = new ClientCreation();
        CC.UpdatePANClientList(TxtPan.Text, TxtCodeNo.Text, TxtDOB.Text, TxtLastName.Text, TxtFirstName.Text + " " + TxtMiddleName.Text, TxtPrefixName.Text, (TxtPrefixName.Text + " " + TxtFirstName.Text + " " + TxtMiddleName.Text + " " + TxtLastName.Text).ToString().Replace("  ", " "),
            null, null, null, null, null, null, null, null, null, TxtBusinessName.Text);
    }
    protected void LoadData()
    {
        // Clears every software tick first, so only the flags set in the loaded row end up ticked.
        ChkBoxLstSoftware.SelectedIndex = -1;
        DbCommand cmd = db.GetStoredProcCommand("UspIndividual");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, TxtCodeNo.Text);

        DataSet DS = new DataSet();
        DS = db.ExecuteDataSet(cmd);

        // When no row matches the code, the controls keep their values apart from the cleared
        // checkboxes.
        if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
        {
            db.AddInParameter(cmd, "@sex", DbType.String, RdbLstSex.SelectedValue);
            // "M" selects the first option, and any other value, including an empty one, selects
            // the second.
            RdbLstSex.SelectedIndex = DS.Tables[0].Rows[0]["sex"].ToString() == "M" ? 0 : 1;

            // Y, N and O select entries 0, 1 and 2; any other value leaves the current selection.
            if (DS.Tables[0].Rows[0]["rstatu"].ToString() == "Y")
            {
                DDLstResidentialStatus.SelectedIndex = 0;
            }
            else if (DS.Tables[0].Rows[0]["rstatu"].ToString() == "N")
            {
                DDLstResidentialStatus.SelectedIndex = 1;
            }
            else if (DS.Tables[0].Rows[0]["rstatu"].ToString() == "O")
            {
                DDLstResidentialStatus.SelectedIndex = 2;
            }

            TxtRefCodeNo.Text = Convert.ToString(DS.Tables[0].Rows[0]["RefCodeNo"]);
            // statu must hold a number, since Convert.ToInt16 throws on other text; the value is
            // passed to the PAN box helper.
            int stat = Convert.ToInt16(DS.Tables[0].Rows[0]["statu"].ToString());
            frn.SetTanValidBox(TxtTan, TxtFirstName);
            frn.SetPanValidBox(TxtPan, stat, TxtLastName);

            frn.setDateInBox(TxtDOB, DS.Tables[0].Rows[0]["Birth"]);
            TxtPassportNo.Text = DS.Tables[0].Rows[0]["PassportNo"].ToString();

            TxtFirstName.Text = DS.Tables[0].Rows[0]["FRNAME"].ToString();
            TxtMiddleName.Text = DS.Tables[0].Rows[0]["MDNAME"].ToString();
            TxtLastName.Text = DS.Tables[0].Rows[0]["LTNAME"].ToString();
            // The flag is compared with the text "True", which is how a boolean column prints.
            ChkDigisign.Checked = DS.Tables[0].Rows[0]["digisign"].ToString() == "True" ? true : false;

            // The group list must already contain GRPNO, because a DropDownList throws when asked
            // to select a value it lacks.
            DDLstGroupCode.SelectedValue = DS.Tables[0].Rows[0]["GRPNO"].ToString();

            TxtPrefixFName.Text = DS.Tables[0].Rows[0]["FPrefix"].ToString();
            TxtFirstFName.Text = DS.Tables[0].Rows[0]["ffrname"].ToString();
            TxtMiddleFName.Text = DS.Tables[0].Rows[0]["fmdname"].ToString();
            TxtLastFName.Text = DS.Tables[0].Rows[0]["fltname"].ToString();

            TxtPrefixSName.Text = DS.Tables[0].Rows[0]["HPrefix"].ToString();
            TxtFirstSName.Text = DS.Tables[0].Rows[0]["HFRNAME"].ToString();
            TxtMiddleSName.Text = DS.Tables[0].Rows[0]["HMDNAME"].ToString();
            TxtLastSName.Text = DS.Tables[0].Rows[0]["HLTNAME"].ToString();

            txtBusinessNmPrefix.Text = DS.Tables[0].Rows[0]["BPrefix"].ToString();
            TxtBusinessName.Text = DS.Tables[0].Rows[0]["BusinessNm"].ToString();
            txtContactPerson.Text = DS.Tables[0].Rows[0]["NameCont"].ToString();
            TxtPrefixName.Text = DS.Tables[0].Rows[0]["Prefix"].ToString();

            // Both radios are set from ADDCO, so a value other than "O" or "R" leaves both
            // unchecked.
            RdbOffice.Checked = DS.Tables[0].Rows[0]["ADDCO"].ToString() == "O" ? true : false;
            RdbResidential.Checked = DS.Tables[0].Rows[0]["ADDCO"].ToString() == "R" ? true : false;


            // Flags go back to the same checkbox indices SaveData reads. Convert.ToInt16 throws on
            // a DBNull column, and only AllSoftware is passed through Fun.NVL with default 0. The
            // pay column is not read; index 10 comes from frm alone.
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["tax"]) != 0)
            {
                ChkBoxLstSoftware.Items[1].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["Tds"]) != 0)
            {
                ChkBoxLstSoftware.Items[2].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["Srv"]) != 0)
            {
                ChkBoxLstSoftware.Items[3].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["Bal"]) != 0)
            {
                ChkBoxLstSoftware.Items[5].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["ROC"]) != 0)
            {
                ChkBoxLstSoftware.Items[7].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["Fbt"]) != 0)
            {
                ChkBoxLstSoftware.Items[4].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["Scn"]) != 0)
            {
                ChkBoxLstSoftware.Items[11].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["frm"]) != 0)
            {
                ChkBoxLstSoftware.Items[10].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["CMA"]) != 0)
            {
                ChkBoxLstSoftware.Items[9].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["VAT"]) != 0)
            {
                ChkBoxLstSoftware.Items[6].Selected = true;
            }
            if (Convert.ToInt16(DS.Tables[0].Rows[0]["ASO"]) != 0)
            {
                ChkBoxLstSoftware.Items[8].Selected = true;
            }
            if (Convert.ToInt16(Fun.NVL(DS.Tables[0].Rows[0]["AllSoftware"], 0)) != 0)
            {
                ChkBoxLstSoftware.Items[0].Selected = true;
            }
            TxtPan.Text = DS.Tables[0].Rows[0]["Paccno"].ToString();
            TxtTan.Text = DS.Tables[0].Rows[0]["Tan"].ToString();
            txtVatRegistrationNo.Text = DS.Tables[0].Rows[0]["VRN"].ToString();
            TxtCSTaxNo.Text = DS.Tables[0].Rows[0]["CSTNO"].ToString();
            // Setting Text on a list control selects the item whose value matches the stored text.
            DDLstNatureofBussiness.Text = DS.Tables[0].Rows[0]["Nature"].ToString();
            DDLstSVMethod.Text = DS.Tables[0].Rows[0]["Stvalu"].ToString();

            TxtSigningName.Text = DS.Tables[0].Rows[0]["NameRt"].ToString();
            TxtSigningFaterName.Text = DS.Tables[0].Rows[0]["FNameRt"].ToString();
            TxtDesignation.Text = DS.Tables[0].Rows[0]["Desig"].ToString();
            TxtDin.Text = DS.Tables[0].Rows[0]["DIN"].ToString();
            TxtVoters.Text = DS.Tables[0].Rows[0]["Voter_id"].ToString();
            TxtNationality.Text = DS.Tables[0].Rows[0]["Nationality"].ToString();
            TxtOccupation.Text = DS.Tables[0].Rows[0]["Occupation"].ToString();
            TxtQualification.Text = DS.Tables[0].Rows[0]["Qualification"].ToString();
            TxtOther.Text = DS.Tables[0].Rows[0]["OtherInfo"].ToString();
            txtSignPanNo.Text = DS.Tables[0].Rows[0]["signPanNo"].ToString();
        }
    }

    #endregion

    protected void BtnContacts_Click(object sender, System.EventArgs e)
    {
        // "3" makes Save_Exit go to the contacts page, passing this form as both ComeFrom and
        // GoTo.
        HdnAddress.Value = "3";
        Save_Exit();
    }
}
