/*
 * Lists clients for the selected assessment year and lets a permitted user tick rows and start a
 * password reset for them. Page_Load checks permission 41, highlights the active alphabet link and
 * reads the setup row (userid -1) to choose formula mode or a fixed password. On first load it
 * fills the grid through rblAll_SelectedIndexChanged. CountRecord decides whether the alphabet
 * strip is shown, and FillGrid builds the row filter and sort from the radio lists and the
 * SearchKey kept in view state. BtnForgotBelvanex_Click puts the ticked rows and the password mode
 * into session and opens a client window.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_Forgot_Belvanex : System.Web.UI.Page
{
    public int count;
    private int FYear;
    CO.EFILE.EFile tax = new CO.EFILE.EFile();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Default year when none is in session; FYear later takes the first four characters, so
        // 2012 gives FYear 2012.
        if (Session["OfsFinancialYear"] == null)
        {
            Session["OfsFinancialYear"] = 2012;
        }
        // Users without permission 41 are sent back to the default page.
        if (!UserPermission.Get(41))
        {
            Response.Redirect("Default.aspx");
        }
        NameValueCollection PostDta = Request.Form;
        // __EVENTTARGET holds the id of the control that raised the postback; containing "lnk"
        // means an alphabet link was clicked.
        string postEventSourceID = PostDta["__EVENTTARGET"];//search key 
        // On the first request the key defaults to A and that link is highlighted. On a later
        // alphabet click the previously chosen link is reset to white and blue here, because
        // lnkA_Click runs after Page_Load and then highlights the new one.
        if (ViewState["SearchKey"] == null)
        {
            ViewState["SearchKey"] = "A";
            ((LinkButton)FindControl("lnk" + ViewState["SearchKey"].ToString())).Style.Add(HtmlTextWriterStyle.BackgroundColor, "black");
            ((LinkButton)FindControl("lnk" + ViewState["SearchKey"].ToString())).Style.Add(HtmlTextWriterStyle.Color, "yellow");
        }
        else if (postEventSourceID.Contains("lnk"))
        {
            ((LinkButton)FindControl("lnk" + ViewState["SearchKey"].ToString())).Style.Add(HtmlTextWriterStyle.BackgroundColor, "White");
            ((LinkButton)FindControl("lnk" + ViewState["SearchKey"].ToString())).Style.Add(HtmlTextWriterStyle.Color, "blue");
        }
        // Needs at least four characters; a value such as "2012-13" gives 2012.
        FYear = Convert.ToInt32(Session["OfsFinancialYear"].ToString().Substring(0, 4));

        //password as per setup
        dataConnSQL dcn = new dataConnSQL(sSoftwares.DFO);
        // passwordType "Formula" switches on formula mode, which is kept in hdnFormula so FillGrid
        // and the reset button can check it on later requests.
        DataSet dsPass = dcn.FillDataset("select belvanex,passwordType from Tbl_co_tax_setup where userid = -1", CommandType.Text);
        if (dsPass.Tables[0] != null && dsPass.Tables[0].Rows.Count > 0)
        {
            if (dsPass.Tables[0]    .Rows[0]["passwordType"].ToString().Equals("Formula"))
            {
                hdnFormula.Value = "Y";
                GridView1.CssClass = "show";
                LinkButton5.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
            else
            {
                hdnFormula.Value = "";
                GridView1.CssClass = "hide";
                LinkButton5.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }   

        // Only on the first request: preselect the year, show the setup password, then count and
        // fill. Postbacks rely on the event handlers to refill the grid.
        if(!IsPostBack)
        {
            ddlAssYear.SelectedValue = FYear.ToString();
            //show the current password mentioned in the setup
            if (dsPass.Tables[0] != null && dsPass.Tables[0].Rows.Count > 0)
            {
                txtNewPass.Text = dsPass.Tables[0].Rows[0]["belvanex"].ToString();
            }
            rblAll_SelectedIndexChanged(sender,e);
        }

        txtFilter.Focus();
        // Keeps the header panel scrolled sideways in step with the grid panel.
        PnlGrid.Attributes.Add("onscroll", pnlHead.ClientID + ".scrollLeft = this.scrollLeft;");
        // The return value of Chk50row decides whether the reset postback goes ahead.
        BtnForgotBelvanex.Attributes.Add("onclick", "return Chk50row();");
        //Permit search by Filter Criteria
        txtFilter.Attributes.Add("onkeyup", "SearchInGrid(this, document.getElementById('" + GridView1.ClientID + "'), document.getElementById('spnFoundResult'), document.getElementById('" + HdnRowIndex.ClientID + "')," + (RadioButtonList1.SelectedIndex + 1) + ");");
    }
    
    //get data
    public void FillGrid(string OrderBy)
    {
        // QType is 0 for users with manual entry rights (switch 11,1) and 1 otherwise, and is
        // passed to usp_co_tax_GetClientDetail.
        int QType = 0;

        //when password is applied through the Formula
        if (hdnFormula.Value.Equals("Y"))
        {
            //new password column will show this txt
            txtNewPass.Text = "As per formula in setup";
            //disable new password Column
            txtNewPass.ReadOnly=true;
        }

        // Without manual entry the password box is read-only and, outside formula mode, shows a
        // mask instead of the setup password.
        if (!UserPermission.GetSw(11, 1))
        {
            QType = 1;
            //disable new password Column
            txtNewPass.ReadOnly = true;
            //if Formula is not applicable
            //Hide new password mentioned in the entry screen
            if (!hdnFormula.Value.Equals("Y"))
            { 
                txtNewPass.Text = "******";
            }
        }

        // The first year entry gives an empty grid instead of a query.
        if (ddlAssYear.SelectedIndex >0)
        {
            dataConnSQL dcn = new dataConnSQL(0, 0);
            DataSet ds = dcn.FillDataset("usp_co_tax_GetClientDetail", "@QType~@Year", QType, ddlAssYear.SelectedValue);
            DataView dv = ds.Tables[0].DefaultView;
            //If ForgotPassword RadioButton Selected
            if (rblAll.SelectedValue == "2")
            {
                // The forgot-password option keeps rows whose belvanex1 is 1 to 7 characters long.
                dv.RowFilter = "len(belvanex1) > 0 and len(belvanex1) < 8";    //2015
            }
            //Alphabet Filter
            if (dvA.Visible == true)
            {
                // The letter filter is ANDed onto any earlier filter. For example, column X chosen
                // in RadioButtonList1 with key "A" adds "X like 'A%'".
                dv.RowFilter = (dv.RowFilter.Length > 0 ? dv.RowFilter + " and " : "") + RadioButtonList1.SelectedValue + " like '" + ViewState["SearchKey"].ToString() + "%'";
            }
            // OrderBy is a column name from the radio list or a link's CommandArgument; an empty
            // value leaves the view unsorted.
            if (OrderBy != "")
            {
                dv.Sort = OrderBy;
            }

            GridView1.DataSource = dv;
            GridView1.DataBind();
        }
        else
        {
            GridView1.DataSource = null;
            GridView1.DataBind();
        }
    }
    //for Forgot Password
    protected void BtnForgotBelvanex_Click(object sender, EventArgs e)
    {
        // Each ticked row is copied into dtError with SrNo counting up from 1 and an empty Error
        // column.
        bool chk = false;
        DataTable dtError = new DataTable();
        dtError.Columns.Add("SrNo");
        dtError.Columns.Add("CodeNo");
        dtError.Columns.Add("PAN");
        dtError.Columns.Add("Name");
        dtError.Columns.Add("Error");

        int RowCnt = 1;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chk1 = (CheckBox)GridView1.Rows[i].FindControl("chk");
            if (chk1.Checked)
            {
                DataRow row;
                row = dtError.NewRow();
                // Cells 1 to 3 hold code, PAN and name, with line breaks removed from the cell
                // text.
                string CodeNo = GridView1.Rows[i].Cells[1].Text.Replace("\r\n", "").Trim();
                string PAN = GridView1.Rows[i].Cells[2].Text.Replace("\r\n", "").Trim();
                string Name = GridView1.Rows[i].Cells[3].Text.Replace("\r\n", "").Trim();
                string Error = "";
                row[0] = RowCnt.ToString();
                row[1] = CodeNo;
                row[2] = PAN.Replace("\r\n", "").ToString().Trim();
                row[3] = Name;
                row[4] = Error;
                dtError.Rows.Add(row);
                chk = true;
                RowCnt += 1;
            }
        }
        // With no ticked row the user gets an alert and session is left unchanged.
        if (chk == false)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "key", "alert('" + "please select at least one row..." + "');", true);
            return;
        }
        if (dtError.Rows.Count > 0)
        {
            // The window opened by winOpen reads TblError and PassReset from session.
            Session["TblError"] = dtError;
            if (hdnFormula.Value.Equals("Y"))
            {
                // PassReset starts with "0" followed directly by hdnPass in formula mode, and with
                // "1~" followed by the password in the other two cases.
                Session["PassReset"] = "0" + hdnPass.Value;
            }
            else if (UserPermission.GetSw(11, 1))    //permission (manual entry) allowed to set password manually
            {
                Session["PassReset"] = "1~" + txtNewPass.Text;
            }
            else
            {
                //password as per setup
                dataConnSQL dcnPass = new dataConnSQL(sSoftwares.DFO);
                DataSet dsSetup = dcnPass.FillDataset("select belvanex from Tbl_co_tax_setup where userid = -1", CommandType.Text);
                // A missing setup row gives an empty password after "1~".
                Session["PassReset"] = "1~" + (dsSetup.Tables[0].Rows.Count > 0 ? dsSetup.Tables[0].Rows[0]["belvanex"].ToString() : "");
            }
            ScriptManager.RegisterStartupScript(this, GetType(), "key", "winOpen('');", true);
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Makes each data row clickable through the client function setMouseClick.
            e.Row.Attributes["onclick"] = "javascript:setMouseClick(this);";
            e.Row.Style.Add("cursor", "hand");
        }
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        Response.Redirect("Default.aspx");
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // The link's CommandArgument is the sort expression passed to FillGrid.
        LinkButton lnk = (LinkButton)sender;
        lnk.Font.Bold = true;
        FillGrid(lnk.CommandArgument);
    }



    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        //Alphabet Filter
        txtFilter.Text = string.Empty;

        // Changing the column clears the client-side filter text and sorts by the new column.
        FillGrid(RadioButtonList1.SelectedValue);
    }
    protected void rblAll_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Must run before FillGrid, because the count sets dvA visibility, which decides whether
        // the letter filter applies.
        CountRecord();
        FillGrid(RadioButtonList1.SelectedValue);
    }
    protected void lnkA_Click(object sender, EventArgs e)
    {
        LinkButton lnk = (LinkButton)sender;
        lnk.Style.Add(HtmlTextWriterStyle.Color, "yellow");
        lnk.Style.Add(HtmlTextWriterStyle.BackgroundColor, "black");
        // Stores the letter for FillGrid's LIKE filter; Page_Load resets this link's style on the
        // next alphabet click.
        ViewState["SearchKey"] = lnk.CommandArgument;
        FillGrid(RadioButtonList1.SelectedValue);
    }

    private void CountRecord()
    {
        // Counts clients with tax flag 1, no change date and a code not starting with ZZXX. The
        // second rblAll option also requires belvanex to be 1 to 8 characters long.
        string strSQLCount = "SELECT count(*) FROM tblnt t1,syn_co_pmnam t2 where t2.codeno=t1.ClientID and (changedt is NULL OR changedt='') and codeno not like 'ZZXX%' AND tax = 1 ";   //2015
        if (rblAll.SelectedIndex == 1)
        {
            strSQLCount += " and len(belvanex) > 0 and len(belvanex) <= 8";
        }
        dataConnSQL dcn = new dataConnSQL((int)sSoftwares.Tax, FYear);
        string strSqlResult_Cnt = dcn.ExecSclrQryText(strSQLCount);
        // More than 500 rows shows the alphabet strip so the grid can be narrowed by first letter;
        // 500 or fewer hides it.
        if (Convert.ToInt32(strSqlResult_Cnt) > 500)
        {
            dvA.Visible = true;
        }
        else
        {
            dvA.Visible = false;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Drops any pending reset before refreshing the grid.
        Session.Remove("PassReset");
        FillGrid(RadioButtonList1.SelectedValue);
    }
    protected void ddlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A year change recounts and refills the same way as an option change.
        rblAll_SelectedIndexChanged(sender, e);
    }
}
