/*
 * Master page for the document module that picks branding and menu links from the STYPE session
 * value. It hides or shows the approval and template links from the first row of
 * tbl_DMS_MainSetup. Branding and client-side permission blocks run only on first load, while the
 * page title and the setup-based visibility are reapplied on every request. The click handlers
 * redirect to sibling pages, several through GotoDocMan.aspx with an ActionType. Session keys
 * STYPE and SoftLevel must be set, since ToString is called on them unguarded.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;

public partial  class RenlarelDMS_SetUpMaster : System.Web.UI.MasterPage
{

	
	/// <summary>
	/// A missing UserLavel gives 0, and a missing UserId also becomes 0 because Convert.ToInt32
	/// returns 0 for null.
	/// </summary>
	int UserLevel;
	int UserId;
	protected void Page_Load(object sender, EventArgs e)
	{
		UserLevel = (this.Session["UserLavel"] != null) ? Convert.ToInt32(this.Session["UserLavel"].ToString()) : 0;
		UserId = Convert.ToInt32(this.Session["UserId"]);
		if (!IsPostBack)
		{
			// STYPE "DMS" shows the logo and EWI link. Any other value shows a text label and
			// hides the organizer, SMS template and note rows, adding the Corporate Edition label
			// when SoftEdition is "2".
			if (Session["STYPE"].ToString().Trim() == "DMS")
			{
				this.Label4.Text = "DocMan";
				this.ImgLogo.Visible = true;
				this.Label4.Visible = false;
				this.lnkEWI.Visible = true;
				this.LnkEmailIncoming.Visible = false;
			}
			else
			{
				this.Label4.Text = "RenlarelDms";
				this.ImgLogo.Visible = false;
				this.Label4.Visible = true;
				this.lnkEWI.Visible = false;
				this.lnkorganizer.Visible = false;
				this.lnkSmsMailITemplate.Visible = false;
				this.trsmsnote.Visible = false;
				if (this.Session["SoftEdition"] != null)
				{
					// Corporate Edition
					if (this.Session["SoftEdition"].ToString() == "2")
					{
						this.lblWlCm.Visible = true;
						lblWlCm.Font.Italic = true;
						lblWlCm.Font.Bold = true;
						this.lblWlCm.Text = "Corporate Edition";
					}
				}
			}
			// SetAsPerSoftType reads Session["UserNm"], which must be set for DMS users.
			if (this.Session["STYPE"].ToString().Trim() == "DMS")
			{
				this.SetAsPerSoftType();
			}
			this.AddCtrlAttrib();
		}
		if (this.Session["STYPE"].ToString().Trim() == "DMS")
		{
			this.Page.Title = "DocMan";
		}
		else
		{
			this.Page.Title = "RenlarelDms";
		}
		//getting soft Level - Express or not.
		string strMainSetupSql = "SELECT * FROM tbl_DMS_MainSetup ";
		// TMPL filters by ParentId and DMS by UserId; any other STYPE adds no filter, so the first
		// row of the whole table decides.
		if (this.Session["STYPE"].ToString() == "TMPL")
		{
			strMainSetupSql = strMainSetupSql + " WHERE UserId=" + Convert.ToInt32(this.Session["ParentId"]);
		}
		else if (this.Session["STYPE"].ToString() == "DMS")
		{
			strMainSetupSql = strMainSetupSql + " WHERE UserId=" + Convert.ToInt32(this.Session["UserId"]);
		}
		DataTable dt = null;
		DataRow dr = null;
		// SoftLevel "Express" selects the Express data helper, and any other value selects the
		// Compact one.
		if (Session["SoftLevel"].ToString() == "Express")
			dt = new dmsutil().GetDataSetExpress(strMainSetupSql).Tables[0];
		else
			dt = new dmsutil().GetDataSetCompact(strMainSetupSql).Tables[0];

		// With no setup row, the approval and template links keep their earlier visibility.
		if (dt.Rows.Count > 0)
		{
			dr = dt.Rows[0];
			this.lnkUnApprove.Visible = dmsutil.cBool(dr["ActiveApproval"]);
			this.lnkITemplate.Visible = dmsutil.cBool(dr["ActiveDocTemplate"]);
		}
		// Runs on every request, so an edition other than 2 hides the incoming-mail link even
		// after it was shown above.
		if (this.Session["SoftEdition"] != null)
		{
			if (Convert.ToInt32(this.Session["SoftEdition"]) != 2)
				LnkEmailIncoming.Visible = false;
		}


	}
	protected void lnkcapture_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("capture.aspx");
	}
	protected void lnksearch_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("frmsearch.aspx");
	}
	protected void lnkUnApprove_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("fmrApprovel.aspx");
	}
	protected void lnkorganizer_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("ContactList.aspx");
	}
	
	protected void lnkEWI_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("GotoDocMan.aspx?ActionType=EWI");
	}
	/// <summary>
	/// DMS users exit through GotoDocMan.aspx, and others return to the switchboard.
	/// </summary>
	protected void lnkExit_ServerClick(object sender, EventArgs e)
	{
		if (this.Session["STYPE"].ToString() == "DMS")
		{
			this.Response.Redirect("GotoDocMan.aspx?ActionType=Exit");
		}
		else
		{
			this.Response.Redirect("../Master/Forms/FrmSwitchBoard.aspx");
		}
	}
	protected void lnkhome_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("GotoDocMan.aspx?ActionType=Home");
	}
	
	protected void LnkBtnLogOut_Click(object sender, EventArgs e)
	{
		this.Response.Redirect("GotoDocMan.aspx?ActionType=Logout");
	}
	
	protected void lnkOrgSetup_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("setup.aspx");
	}
	protected void lnkITemplate_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("ITE.aspx");
	}
	protected void lnkSmsMailITemplate_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("SmsMailTemplate.aspx");
	}
	protected void lnkSmsMgmt_ServerClick(object sender, EventArgs e)
	{
	}

	protected void lnkMailSetup_ServerClick(object sender, EventArgs e)
	{
	}
	protected void lnkusersetting_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("UserSettings.aspx");
	}
	protected void lnkRecycleBin_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("RecycleBin.aspx");
	}

	protected void EMailConfig(object sender, EventArgs e)
	{
		this.Response.Redirect("MailConfig.aspx");
	}




	/// <summary>
	/// Called only for STYPE DMS; it shows home, logout, invite and mail-config links and puts the
	/// user's name in the welcome label.
	/// </summary>
	private void SetAsPerSoftType()
	{
		this.lnkhome.Visible = true;
		this.lblWlCm.Visible = true;
		this.LnkBtnLogOut.Visible = true;

		this.lnkMailSetup.Visible = false;
		this.LnkInvite.Visible = true;
		this.lnkMailConfig.Visible = true;
		this.lblWlCm.Text = "| Welcome ! " + this.Session["UserNm"].ToString() + " |";
	}
	/// <summary>
	/// A denied permission adds an onclick that shows an alert and returns false, which stops the
	/// link from posting back.
	/// </summary>
	private void AddCtrlAttrib()
	{
		
		if (!UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
			this.lnksearch.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
		if (!UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
			this.lnkcapture.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
		// For non-DMS types, users above level 1 are blocked from the setup, SMS template, mail
		// config and incoming-mail links. The template and recycle-bin links depend on their own
		// permission checks.
		if (this.Session["STYPE"].ToString() != "DMS")
		{

			if (this.UserLevel > 1)
			{
				this.lnkOrgSetup.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
				this.lnkSmsMailITemplate.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
				this.lnkMailConfig.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
				this.LnkEmailIncoming.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
			}
			if (!UserPermission.GetSw(20, (int)CalriMex.CommFunctions.sSoftwares.DMS))
				this.lnkITemplate.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
			if (!UserPermission.GetSw(25, (int)CalriMex.CommFunctions.sSoftwares.DMS))
				this.lnkRecycleBin.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
		}
	}
	protected void LnkInvite_Click(object sender, EventArgs e)
	{
		this.Response.Redirect("GotoDocMan.aspx?ActionType=Invite");
	}
	protected void LnkEmailIncoming_ServerClick(object sender, EventArgs e)
	{
		this.Response.Redirect("MailConfigIncoming.aspx");
	}
}
