/*
 * Edits a party master record through the UspIndividual stored procedure, with the edit state
 * shared through Session["Mode"], Session["Type"] and Session["Status"]. LoadData fills the form
 * from the row matching TxtCodeNo, and SaveData writes every field back, taking the new code
 * number from the result after a fresh insert. Save_Exit validates both code numbers, saves,
 * stores the software choices for a new insert, and then redirects according to HdnAddress, which
 * each navigation button sets before calling it. Page_Load checks the session user, and any
 * request that gets past those checks is forwarded to the party creation page with its query
 * string.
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
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Web.Management;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web.Security;
using CalriMex.CommFunctions;
using System.Data.SqlClient;

public partial class Forms_PgHuf : System.Web.UI.Page
{
    /// <summary>
    /// Database handle created along with the page object; LoadData and SaveData both run
    /// UspIndividual through it.
    /// </summary>
    Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    string SoftwareName;
    Softwares GF = new Softwares();
    Function Fun = new Function();
    NameValueCollection Request1;
    /// <summary>
    /// Helper used by LoadData for the PAN, TAN and date boxes and by Save_Exit to encrypt the
    /// contact-details query.
    /// </summary>
    frontEndFunctions frn;
    int UserId;
    CalriMex.CoUserSettings.seTtings usSet;
    CalriMex.CoUserSettings coUser;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A session with no user at all goes back to the start page.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            // A nonzero user id is kept in UserId.
            this.UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
        {
            Response.Redirect("~//Default.aspx");
        }


        // Response.Redirect ends the current response, so every request that passes the checks
        // above is forwarded here with its original query string.
        Response.Redirect("~/CalriMexV2/PartyCreation.aspx?" + Request.QueryString.ToString());
        
    }

    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        // The default return target is used when the session holds no GoPagePath; the entry is
        // removed before redirecting so a later visit does not reuse it.
        string Return = "FrmSelectParty.aspx";
        if (Session["GoPagePath"] != null)
        {
            Return = Session["GoPagePath"].ToString();        
        }
        Session.Remove("GoPagePath");
        Response.Redirect(Return);
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // HdnAddress holds none of the navigation codes here, so Save_Exit saves and then returns
        // to GoPagePath or the party selection page.
        Save_Exit();
    }

    /// <summary>
    /// Load Current Record
    /// </summary>
    protected void LoadData()
    {
        // Clears every software checkbox, so only the flags set on the loaded record end up
        // checked; the AllSoftware check below only ever sets its item and relies on this reset.
        ChkBoxLstSoftware.SelectedIndex = -1;        

        //setting up the final objective object
        DbCommand dbCommand = db.GetStoredProcCommand("UspIndividual");

        //adding parameter to the object
        db.AddInParameter(dbCommand, "@QryType", DbType.String, "Select");       
        // The record is looked up by the code number currently in TxtCodeNo.
        db.AddInParameter(dbCommand, "@CodeNo", DbType.String, TxtCodeNo.Text);        

        //creating a new dataset and initializing the select command...

        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(dbCommand);

        // With no table or no row, the form keeps its values apart from the cleared checkboxes.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtNamePrefix.Text = ds.Tables[0].Rows[0]["prefix"].ToString();
            TxtName.Text = ds.Tables[0].Rows[0]["name"].ToString();
            TxtContactPerson.Text = ds.Tables[0].Rows[0]["NameCont"].ToString();
            // Any sex value other than M selects the second option.
            RdbLstSex.SelectedIndex = (ds.Tables[0].Rows[0]["sex"].ToString() == "M" ? 0 : 1);
            // Residential status codes Y, N and O map to list positions 0, 1 and 2; any other
            // value leaves the current selection unchanged.
            if (ds.Tables[0].Rows[0]["rstatu"].ToString() == "Y")
            {
                DDLstResidentialStatus.SelectedIndex = 0;
            }
            else if (ds.Tables[0].Rows[0]["rstatu"].ToString() == "N")
            {
                DDLstResidentialStatus.SelectedIndex = 1;
            }
            else if (ds.Tables[0].Rows[0]["rstatu"].ToString() == "O")
            {
                DDLstResidentialStatus.SelectedIndex = 2;
            }

            // statu is parsed as a 16-bit integer for the PAN helper; text that is not numeric
            // makes Convert throw FormatException.
            int Status = Convert.ToInt16(ds.Tables[0].Rows[0]["statu"].ToString());
            frn.SetTanValidBox(TxtTan, TxtName);
            frn.SetPanValidBox(TxtPan, Status, TxtName);
            frn.setDateInBox(TxtDateofFormation, ds.Tables[0].Rows[0]["Birth"]);
            TxtRefCodeNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["RefCodeNo"]);
            // ADDCO of O checks the office button and R the residential one; any other value
            // leaves both unchecked.
            RdbOffice.Checked = (ds.Tables[0].Rows[0]["ADDCO"].ToString() == "O" ? true : false);
            RdbResidential.Checked = (ds.Tables[0].Rows[0]["ADDCO"].ToString() == "R" ? true : false);
            txtBusinessName.Text = ds.Tables[0].Rows[0]["BusinessNm"].ToString();            
            TxtPan.Text = ds.Tables[0].Rows[0]["Paccno"].ToString();
            TxtTan.Text = ds.Tables[0].Rows[0]["Tan"].ToString();            
            TxtVatRegistrationNo.Text = ds.Tables[0].Rows[0]["VRN"].ToString();
            TxtCSTaxNo.Text = ds.Tables[0].Rows[0]["CSTNO"].ToString();            
            DDLstNatureofBussiness.Text = ds.Tables[0].Rows[0]["Nature"].ToString();
            // The status caption comes from the session, not the record, so Session["StatusName"]
            // must be set before a load.
            TxtStatus.Text = Session["StatusName"].ToString();
            DDLstSVMethod.Text = ds.Tables[0].Rows[0]["Stvalu"].ToString();

            DDLstGroupCode.SelectedValue  = ds.Tables[0].Rows[0]["GRPNO"].ToString();            

            TxtSigningName.Text = ds.Tables[0].Rows[0]["NameRt"].ToString();
            TxtSigningFaterName.Text =  ds.Tables[0].Rows[0]["FNameRt"].ToString();            
            TxtDesignation.Text = ds.Tables[0].Rows[0]["Desig"].ToString();            
            // digisign is compared with "True", the text form of a bit column, so any other value
            // leaves the box unchecked.
            Chkdigisign.Checked = (ds.Tables[0].Rows[0]["digisign"].ToString() == "True" ? true : false);
            // DBNull.Value is not null, so these checks pass whenever the column exists; a
            // database NULL converts to empty text and leaves the box unchecked.
            if (ds.Tables[0].Rows[0]["IsLLP"] != null)
            {
                chkIsLLP.Checked = (ds.Tables[0].Rows[0]["IsLLP"].ToString() == "True" ? true : false);
            }
            if (ds.Tables[0].Rows[0]["LLPid"] != null)
            {
                txtLLPId.Text = ds.Tables[0].Rows[0]["LLPID"].ToString();
            }
            // Each module flag maps to a fixed checkbox position: tax 1, Tds 2, Srv 3, Fbt 4, Bal
            // 5, VAT 6, ROC 7, ASO 8, CMA 9, frm 10, Scn 11. SaveData uses the same positions, so
            // reordering the list items affects both methods.
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["tax"]) != 0)
            {
                ChkBoxLstSoftware.Items[1].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[1].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["Tds"]) != 0)
            {
                ChkBoxLstSoftware.Items[2].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[2].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["Srv"]) != 0)
            {
                ChkBoxLstSoftware.Items[3].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[3].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["Bal"]) != 0)
            {
                ChkBoxLstSoftware.Items[5].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[5].Selected = false;
            }

            if (Convert.ToInt16(ds.Tables[0].Rows[0]["ROC"]) != 0)
            {
                ChkBoxLstSoftware.Items[7].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[7].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["Fbt"]) != 0)
            {
                ChkBoxLstSoftware.Items[4].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[4].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["Scn"]) != 0)
            {
                ChkBoxLstSoftware.Items[11].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[11].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["frm"]) != 0)
            {
                ChkBoxLstSoftware.Items[10].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[10].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["CMA"]) != 0)
            {
                ChkBoxLstSoftware.Items[9].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[9].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["VAT"]) != 0)
            {
                ChkBoxLstSoftware.Items[6].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[6].Selected = false;
            }
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["ASO"]) != 0)
            {
                ChkBoxLstSoftware.Items[8].Selected = true;
            }
            else
            {
                ChkBoxLstSoftware.Items[8].Selected = false;
            }
            // Unlike the flags above, AllSoftware passes through Fun.NVL with a default of 0
            // before it is converted.
            if ((Convert.ToInt16(Fun.NVL(ds.Tables[0].Rows[0]["AllSoftware"], 0)) != 0))
            {
                ChkBoxLstSoftware.Items[0].Selected = true;
            }
            TxtOther.Text = ds.Tables[0].Rows[0]["OtherInfo"].ToString();

            // An mrt value of N selects the second firm status entry; anything else selects the
            // first.
            DDLstFirmStatus.SelectedIndex = (ds.Tables[0].Rows[0]["mrt"].ToString() == "N" ? 1 : 0);
        }
    }
    protected void BtnChange_Click(object sender, EventArgs e)
    {
        // Change makes the next save run as an Insert whose Type is Change, which is what makes
        // SaveData send @changedt. The code fields stay locked so the key is not edited.
        Session["Type"] = "Change";
        Session["Mode"] = "Insert";

        PanelMain.Enabled = true;
        TxtCodeNo.Enabled = false;
        TxtRefCodeNo.Enabled = false;
    }

    protected void BtnCorrect_Click(object sender, EventArgs e)
    {
        // Correct sets only Type and keeps whatever Mode the session already holds.
        Session["Type"] = "Correct";
        PanelMain.Enabled = true;
        TxtCodeNo.Enabled = false;
        TxtRefCodeNo.Enabled = false;
    }


    /// <summary>
    /// Save Data
    /// </summary>
    protected void SaveData()
    {
        // Change and Correct enable the panel; while it is disabled, no edit has been started and
        // nothing is written.
        if (PanelMain.Enabled == false)
        {
            return;
        }

        //setting up the final objective object
        DbCommand dbCommand = db.GetStoredProcCommand("UspIndividual");

        //adding parameter to the object
        db.AddInParameter(dbCommand, "@QryType", DbType.String, Session["Mode"].ToString());

        // Session["Mode"] and Session["Type"] must both be set at this point. Only a Change sends
        // @changedt, as today's date in dd/MM/yyyy text.
        if (Session["Type"].ToString() == "Change")
        {
            db.AddInParameter(dbCommand, "@changedt", System.Data.DbType.String, System.DateTime.Today.ToString("dd/MM/yyyy"));
        }

        db.AddInParameter(dbCommand, "@Type", DbType.String, Session["Type"].ToString());
        //if user has no data then it is saved but, it is only change type in change
       
        if (Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "")
        {
            // For a fresh insert with an empty Type, the reference code stands in as the code
            // number until the value returned by the procedure replaces it below.
            TxtCodeNo.Text = TxtRefCodeNo.Text;
        }

        // Online saves send SoftType 0 together with the association and template parameters;
        // offline saves send SoftType 1 and neither of those.
        if (CalriMex.CoSettings.IsOnline)//if application is running in online then
        {
            //if any user applies for more than 1 software then all BankDetail and AddressDetail must get refered in manner of user id and softtype(0) and association id(Master_Forms_sofwareselection.aspx.cs)
            // where the updation will occur as Type=0, softtype =0 and associationid= associationid conatined in database for particular table
            db.AddInParameter(dbCommand, "@SoftType", DbType.Int16, 0);
            db.AddInParameter(dbCommand, "@AssociationId", DbType.Int16, usSet.AssId); // for fetching dynamic sql entries
            db.AddInParameter(dbCommand, "@isTmpl", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable); // for fetching dynamic sql entries

        }
        else//if application is running in offline then
        {
            db.AddInParameter(dbCommand, "@SoftType", DbType.Int16, 1);//In offline user can not create more than 1 user at a time
        }

        db.AddInParameter(dbCommand, "@Codeno", DbType.String, TxtCodeNo.Text);
        db.AddInParameter(dbCommand, "@RefCodeNo", DbType.String, TxtRefCodeNo.Text);

        // Convert.ToInt32 turns a missing session user id into 0.
        db.AddInParameter(dbCommand, "@userid", DbType.Int32, Convert.ToInt32(Session["userid"]));
        db.AddInParameter(dbCommand, "@Frname", DbType.String, TxtName.Text);
        db.AddInParameter(dbCommand, "@sex", DbType.String, RdbLstSex.SelectedValue);
        // The firm type code is taken from the session, not from the form, and is the same value
        // BtnMember uses to pick its target.
        db.AddInParameter(dbCommand, "@STATU", DbType.String, Session["Status"].ToString());
        db.AddInParameter(dbCommand, "@mrt", DbType.String, DDLstFirmStatus.SelectedValue);
        db.AddInParameter(dbCommand, "@RSTATU", DbType.String, DDLstResidentialStatus.SelectedValue);

        // An empty formation date sends null; otherwise the text is passed as it is, so its format
        // must be one the data provider can convert to a DateTime.
        if (TxtDateofFormation.Text != "")
        {
            db.AddInParameter(dbCommand, "@Birth", DbType.DateTime, TxtDateofFormation.Text);
        }
        else
        {
            db.AddInParameter(dbCommand, "@Birth", DbType.DateTime, null);
        }

        db.AddInParameter(dbCommand, "@NameCont", DbType.String, TxtContactPerson.Text);
        db.AddInParameter(dbCommand, "@prefix", DbType.String, TxtNamePrefix.Text);
        db.AddInParameter(dbCommand, "@IsLLP", DbType.String, chkIsLLP.Checked);
        db.AddInParameter(dbCommand, "@LLPID", DbType.String, txtLLPId.Text);

        db.AddInParameter(dbCommand, "@name", DbType.String, TxtName.Text);
        db.AddInParameter(dbCommand, "@BPrefix", DbType.String, TxtNamePrefix.Text);

        // The business name falls back to the party name cut to 50 characters; for example, a
        // 62-character name keeps characters 0 to 49, and a 30-character name is used whole.
        String BusNm = "";
        if (txtBusinessName.Text.Trim() != "")
        {
            BusNm = txtBusinessName.Text.Trim();
        }
        if (BusNm.Trim() == "")
        {
            if (TxtName.Text.Length > 50)
            {
                BusNm = TxtName.Text.Substring(0,50);
            }
            else
            {
                BusNm = TxtName.Text;
            }
        }
        db.AddInParameter(dbCommand, "@BusinessNm", DbType.String, BusNm);
        // Any state other than office checked is saved as R.
        db.AddInParameter(dbCommand, "@ADDCO", DbType.String, RdbOffice.Checked == true ? "O" : "R");

        db.AddInParameter(dbCommand, "@entrydate", DbType.String, System.DateTime.Today.ToString("dd/MM/yyyy"));
        // Checkbox positions match those read in LoadData; @frm and @pay both take item 10.
        db.AddInParameter(dbCommand, "@Tax", DbType.Boolean, ChkBoxLstSoftware.Items[1].Selected);
        db.AddInParameter(dbCommand, "@Tds", DbType.Boolean, ChkBoxLstSoftware.Items[2].Selected);
        db.AddInParameter(dbCommand, "@Srv", DbType.Boolean, ChkBoxLstSoftware.Items[3].Selected);
        db.AddInParameter(dbCommand, "@Bal", DbType.Boolean, ChkBoxLstSoftware.Items[5].Selected);
        db.AddInParameter(dbCommand, "@ROC", DbType.Boolean, ChkBoxLstSoftware.Items[7].Selected);
        db.AddInParameter(dbCommand, "@Fbt", DbType.Boolean, ChkBoxLstSoftware.Items[4].Selected);
        db.AddInParameter(dbCommand, "@Scn", DbType.Boolean, ChkBoxLstSoftware.Items[11].Selected);
        db.AddInParameter(dbCommand, "@frm", DbType.Boolean, ChkBoxLstSoftware.Items[10].Selected);
        db.AddInParameter(dbCommand, "@pay", DbType.Boolean, ChkBoxLstSoftware.Items[10].Selected);
        db.AddInParameter(dbCommand, "@CMA", DbType.Boolean, ChkBoxLstSoftware.Items[9].Selected);
        db.AddInParameter(dbCommand, "@VAT", DbType.Boolean, ChkBoxLstSoftware.Items[6].Selected);
        db.AddInParameter(dbCommand, "@ASO", DbType.Boolean, ChkBoxLstSoftware.Items[8].Selected);
        db.AddInParameter(dbCommand, "@AllSoftware", DbType.Boolean, ChkBoxLstSoftware.Items[0].Selected);

        // digisign is sent as byte 1 or 0.
        db.AddInParameter(dbCommand, "@digisign", DbType.Byte, Chkdigisign.Checked == true ? 1 : 0);
       
        db.AddInParameter(dbCommand, "@Paccno", DbType.String, TxtPan.Text);
        db.AddInParameter(dbCommand, "@Tan", DbType.String, TxtTan.Text);
        db.AddInParameter(dbCommand, "@VRN", DbType.String, TxtVatRegistrationNo.Text);
        db.AddInParameter(dbCommand, "@CSTNO", DbType.String, TxtCSTaxNo.Text);
        db.AddInParameter(dbCommand, "@Nature", DbType.String, DDLstNatureofBussiness.Text);
        db.AddInParameter(dbCommand, "@Stvalu", DbType.String, DDLstSVMethod.Text);
        db.AddInParameter(dbCommand, "@NameRt", DbType.String, TxtSigningName.Text);
        db.AddInParameter(dbCommand, "@FNameRt", DbType.String, TxtSigningFaterName.Text);
        db.AddInParameter(dbCommand, "@Desig", DbType.String, TxtDesignation.Text);
        db.AddInParameter(dbCommand, "@OtherInfo", DbType.String, TxtOther.Text);
        db.AddInParameter(dbCommand, "@GRPNO", DbType.String, DDLstGroupCode.SelectedValue);
        

        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(dbCommand);

        // After a fresh insert, the first column of the first returned row becomes the code
        // number; with no row, the reference code copied earlier stays.
        if (Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "")
        {
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                TxtCodeNo.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
            }
        }

    }
	private void SetInitialCaption(String Status)
	{
		// Codes 03, 07, 09, 10 and 16 get the formation-date caption, a hidden firm status and a
		// Members button. 05 keeps firm status visible with Date of Deed and Partners, 08 labels
		// the button Trustees, 11 hides the button, and any other code leaves the controls
		// unchanged.
		switch (Status)
		{
			case "03":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Text = "Members";
				}
				break;
			case "05":
				{
					LtrDate.Text = "Date of Deed";
					BtnMember.Text = "Partners";
				}
				break;
			case "07":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Text = "Members";
				}
				break;
			case "10":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Text = "Members";
				}
				break;

			case "09":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Text = "Members";
				}
				break;
			case "16":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Text = "Members";
				}
				break;
			case "08":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Text = "Trustees";
				}
				break;
			case "11":
				{
					LtrDate.Text = "Date of Formation";
					LtrFirmStatus.Visible = false;
					DDLstFirmStatus.Visible = false;
					BtnMember.Visible = false;
				}
				break;					
		}
	}
    
    protected void ChkBoxLstSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedValue is the value of the lowest checked item, so this holds when item 0 is
        // checked and its value is "0". Items 1 to 11 are then checked, which assumes the list has
        // 12 items; unchecking item 0 leaves the others as they are.
        if (ChkBoxLstSoftware.SelectedValue == "0" && ChkBoxLstSoftware.Items[0].Selected)
        {
            for (int i = 1; i < 12; i++)
            {
                ChkBoxLstSoftware.Items[i].Selected = true;
            }

        }
    }
    protected void BtnSelectGroup_Click(object sender, EventArgs e)
    {
        // Refills the group drop-down for the session user; a missing user id becomes 0.
        GF.FillGroupName(DDLstGroupCode, Convert.ToInt32(Session["userid"]));
    }
    protected void BtnAddressDetail_Click(object sender, EventArgs e)
    {
        // HdnAddress tells Save_Exit where to go after saving: 1 opens address, 2 bank, 3
        // contacts, 66 leaves the redirect to the caller, and any other value goes back to the
        // previous page.
        HdnAddress.Value = "1";
        Save_Exit();
    }
    protected void BtnBankDetail_Click(object sender, EventArgs e)
    {
        HdnAddress.Value = "2";
        Save_Exit();
    }
    protected void Save_Exit()
    {
        // Both code numbers must pass Fun.aValidCode; otherwise nothing is saved and no redirect
        // happens, so the page simply posts back.
        if (!Fun.aValidCode(TxtCodeNo.Text) || !Fun.aValidCode(TxtRefCodeNo.Text))
        {
            return;
        }

        SaveData();
                
        // Software selections are stored separately only on a logged-in user's fresh insert, after
        // SaveData has put the new code into TxtCodeNo.
        if (Convert.ToInt32(Session["UserId"]) > 0 && Session["Mode"].ToString() == "Insert" && Session["Type"].ToString() == "") // used if user want to add more then 1 user at a time
        {
            GetSoftwareDetail GSW = new GetSoftwareDetail();
            GSW.SaveUserData(Convert.ToString(Session["Mode"]), Convert.ToInt32(Session["UserId"]), TxtCodeNo.Text, ChkBoxLstSoftware);
        }

        if (HdnAddress.Value == "1")
        {
            // The address form gets the code both in the session and in the encrypted query
            // string, and GoToPage names the form to return to.
            Session["Codeno"] = TxtCodeNo.Text;
            ViewState.Add("Codeno", TxtCodeNo.Text);
            Response.Redirect("FrmAddress.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + TxtCodeNo.Text + "&GoToPage=~/Master/Forms/FrmHuf.aspx"));

        }
        else if (HdnAddress.Value == "2")
        {
            // The bank path resets Mode to Insert and passes the code only through the encrypted
            // query string.
            Session["Mode"] = "Insert";
            ViewState.Add("Codeno", TxtCodeNo.Text);
            Response.Redirect("FrmBank.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + TxtCodeNo.Text + "&GoToPage=~/Master/Forms/FrmHuf.aspx"));
        }
        else if(HdnAddress.Value == "3")
        {
            Session["Codeno"] = TxtCodeNo.Text;
            Session["Mode"] = "Insert";
            ViewState.Add("Codeno", TxtCodeNo.Text);
            String strQS = "ComeFrom=FrmIndividual.aspx&GoTo=FrmHuf.aspx&CodeNo=" + TxtCodeNo.Text;
            // This query string is encrypted with frn.FQSEncrypt rather than
            // QueryStringEncryption, so the contacts page must read it the same way.
            strQS = frn.FQSEncrypt(strQS);            
            Response.Redirect("ContactDetails.aspx?" + strQS);
        }
        else if (HdnAddress.Value == "66")
        {
            
        }
        else
        {
            // This is the same return logic as Cancel: GoPagePath if present, else party
            // selection, and the entry is cleared before leaving.
            string Return = "FrmSelectParty.aspx";
            if (Session["GoPagePath"] != null)
            {
                Return = Session["GoPagePath"].ToString();
            }
            Session.Remove("GoPagePath");
            Response.Redirect(Return);
        }
    }

    protected void BtnMember_Click(object sender, EventArgs e)
    {
        // Code 66 makes Save_Exit save without redirecting, so the routing below runs with the
        // saved code, unless validation failed and nothing was saved.
        HdnAddress.Value = "66";
        Save_Exit();
        Session["CodeNo"] = TxtCodeNo.Text;
        // Status 08 goes to the trustee form; any other status goes to partners, with the code and
        // status copied into TCodeNo and TStatus.
        if (Session["Status"].ToString() == "08")
        {
            Response.Redirect("~/Master/MemberInfo/frmTrustee.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("ReturnFrm=~/Master/Forms/FrmHuf.aspx"));
        }
        else
        {
            Session["TCodeNo"] = TxtCodeNo.Text;
            Session["TStatus"] = Session["Status"];
            Response.Redirect("~/Master/MemberInfo/frmPartners.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("ExitForm=~/Master/Forms/FrmHuf.aspx"));
        }
       
    }
    
    protected void BtnContacts_Click(object sender, EventArgs e)
    {
        // Code 3 makes Save_Exit save and then open the contact details with an encrypted query
        // naming this form as the one to return to.
        HdnAddress.Value = "3";
        Save_Exit();
    }
}
