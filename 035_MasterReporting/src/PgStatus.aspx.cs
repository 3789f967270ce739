/*
 * Lets a user pick a party status and redirects to a matching entry form. Page_Load checks the
 * session. In V2 mode it derives the current software from the swid query value and stores it in
 * session with insert-mode settings. On first load it titles the page with that software and
 * selects the first status. BtnAdd_Click routes on the chosen status, or on the TDS software, to a
 * form with an encrypted query string, while ShowSoftwareDetail builds an HTML table of
 * per-software counts from session values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class Forms_PgStatus : System.Web.UI.Page
{
    string SoftwareName;
    int UserId;
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing user id returns to Default.aspx. An id of 0 passes only when SoftType is
        // OFFLINE, leaving UserId at 0.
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

        #region V2

        // This block runs only when V2 is on and a swid is given. A swid of 0 selects
        // MasterDatabase, and any other value is read as an sSoftwares member.
        if (Softwares.V2Applicable && Request.QueryString["swid"] != null)
        {
            if (Request.QueryString["swid"] == "0")
            {
                Session["Software"] = "MasterDatabase";
            }
            else
            {
                // The enum member name is title-cased and prefixed with Compu, so a name such as
                // tds becomes CompuTds; ToTitleCase leaves an all-uppercase name unchanged.
                // BtnAdd_Click compares this value in upper case, so either spelling matches
                // COMPUTDS.
                Session["Software"] = "Compu" + System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(((CalriMex.CommFunctions.sSoftwares)(Convert.ToInt16(Request.QueryString["swid"]))).ToString());
            }

            Session["swid"] = Request.QueryString["swid"];
            Session["Mode"] = "Insert";
            Session["Type"] = "";

            Session["GoPagePath"] = "~/CalriMexV2/partyselection.aspx?swId=" + Request.QueryString["swid"];
        }
        #endregion

        // The response is cached only at the origin server; browsers and proxies are told not to
        // cache it.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        if (!IsPostBack)
        {
            // In OFFLINE mode the software panel is hidden with CSS visibility, which keeps its
            // space in the layout instead of removing it.
            if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
            {
                PnlSoftware.Style.Add(HtmlTextWriterStyle.Visibility, "Hidden");
            }

            // Session Software is read without a null check, so it must be set by the V2 block
            // above or earlier in the session.
            SoftwareName = Session["Software"].ToString();
            LblHead.Text = SoftwareName;
            // The first status is the default, which BtnAdd_Click sends to Frmindividual.aspx.
            this.RdbListStatus.SelectedIndex = 0;
        }
    }
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect(CoSw.SelectPartyPage);
    }
    protected void BtnAdd_Click(object sender, EventArgs e)
    {

        #region V2 Elements
        // The TDS software gets its own form whatever the status, and CodeNo is sent empty.
        // Response.Redirect ends the response, so the status branches below never run for it.
        if (Session["Software"].ToString().ToUpper() == "COMPUTDS")
        {
            Response.Redirect("~/Master/PMPages/FrmPM_TDS.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("Status=" + this.RdbListStatus.SelectedValue + "&StatusName=" + this.RdbListStatus.SelectedItem.Text.Substring(4) + "&CodeNo="));
        }
        #endregion
 
        // Routing goes by the item's position in the list, not its value, so reordering items in
        // the markup changes the target. Index 0, indexes 1 to 7 plus 11, and all other indexes
        // (such as 8 to 10) each reach a different form. StatusName is the item text from its
        // fifth character on, so text shorter than four characters throws.
        if (this.RdbListStatus.SelectedIndex == 0)
        {
            Response.Redirect("Frmindividual.aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + this.RdbListStatus.SelectedValue + "&StatusName=" + this.RdbListStatus.SelectedItem.Text.Substring(4)));
        }
        else if ((this.RdbListStatus.SelectedIndex >= 1 && this.RdbListStatus.SelectedIndex <= 7) || (this.RdbListStatus.SelectedIndex == 11))
        {
            Response.Redirect("Frmhuf.aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + this.RdbListStatus.SelectedValue + "&StatusName=" +  this.RdbListStatus.SelectedItem.Text.Substring(4)));
        }
        else
        {
            Response.Redirect("Frmcompany.aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + this.RdbListStatus.SelectedValue + "&StatusName=" + this.RdbListStatus.SelectedItem.Text.Substring(4)));
        }
    }

    /// <summary>
    /// Builds the table as raw HTML in LblSoftware and makes PnlSoftware visible. For each software
    /// whose Noof value is above zero, it adds a row where Allowed is the Total value, Remaining is
    /// the Noof value, and Prepared is their difference. For example, Total 50 and Noof 20 show 50,
    /// 30 and 20. A missing Noof key converts to 0, so that software gets no row.
    /// </summary>
    private void ShowSoftwareDetail()
    {
        LblSoftware.Text = "<table width=40% border=1px cellspacing=0 cellpadding=2>";
        LblSoftware.Text = LblSoftware.Text + "<tr><td style=color:blue>Software</td><td style=color:blue>Allowed</td><td style=color:blue>Prepared</td><td style=color:blue>Remaining</td></tr>";
        PnlSoftware.Visible = true;
        if (Convert.ToInt32(Session["NoofCompuTax"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuTax   </td><td align=right>" + Convert.ToString(Session["TotalComputax"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalComputax"]) -Convert.ToInt32(Session["NoofComputax"]))+ " </td><td align=right>" + Convert.ToString(Session["NoofComputax"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuTds"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuTds   </td><td align=right>" + Convert.ToString(Session["TotalCompuTds"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuTds"]) - Convert.ToInt32(Session["NoofCompuTds"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuTds"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuServe"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuServe   </td><td align=right>" + Convert.ToString(Session["TotalCompuServe"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuServe"]) - Convert.ToInt32(Session["NoofCompuServe"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuServe"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuFbt"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuFbt   </td><td align=right>" + Convert.ToString(Session["TotalCompuFbt"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuFbt"]) - Convert.ToInt32(Session["NoofCompuFbt"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuFbt"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofQuareVex"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>QuareVex   </td><td align=right>" + Convert.ToString(Session["TotalQuareVex"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalQuareVex"]) - Convert.ToInt32(Session["NoofQuareVex"])) + " </td><td align=right>" + Convert.ToString(Session["NoofQuareVex"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCyleTec"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CyleTec   </td><td align=right>" + Convert.ToString(Session["TotalCyleTec"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCyleTec"]) - Convert.ToInt32(Session["NoofCyleTec"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCyleTec"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuRoc"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuRoc   </td><td align=right>" + Convert.ToString(Session["TotalCompuRoc"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuRoc"]) - Convert.ToInt32(Session["NoofCompuRoc"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuRoc"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuChk"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuChk   </td><td align=right>" + Convert.ToString(Session["TotalCompuChk"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuChk"]) - Convert.ToInt32(Session["NoofCompuChk"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuChk"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuCma"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuCma   </td><td align=right>" + Convert.ToString(Session["TotalCompuCma"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuCma"]) - Convert.ToInt32(Session["NoofCompuCma"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuCma"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuForm"]) > 0)
        {
            LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuForm   </td><td align=right>" + Convert.ToString(Session["TotalCompuForm"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuForm"]) - Convert.ToInt32(Session["NoofCompuForm"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuForm"]) + " </td></tr>";
        }
        if (Convert.ToInt32(Session["NoofCompuScan"]) > 0)
        {
          LblSoftware.Text = LblSoftware.Text + "<tr><td>CompuScan   </td><td align=right>" + Convert.ToString(Session["TotalCompuScan"]) + " </td><td align=right>" + (Convert.ToInt32(Session["TotalCompuScan"]) - Convert.ToInt32(Session["NoofCompuScan"])) + " </td><td align=right>" + Convert.ToString(Session["NoofCompuScan"]) + " </td></tr>";
        }
        LblSoftware.Text = LblSoftware.Text + "</table>";
    }
    protected void RdbListStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the item chosen in this postback gets the bold style. ListItem attributes are not
        // saved in view state, so earlier choices render plain again.
        this.RdbListStatus.Items[this.RdbListStatus.SelectedIndex].Attributes.CssStyle.Add(HtmlTextWriterStyle.FontWeight, "Bold");
    }
}
