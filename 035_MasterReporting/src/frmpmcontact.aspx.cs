/*
 * Maintains contact persons for one party code taken from the encrypted query string. The grid
 * lists existing contacts through uspPmContact. Clicking a row loads that contact by AutoId into
 * the edit boxes and reveals the delete button, and HdnAutoId decides whether Save inserts or
 * updates. After a save the form is cleared and the grid reloaded; after a delete the page reloads
 * itself with the same query string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class Master_Forms_ContactDetails : System.Web.UI.Page
{
    private string sCodeno = "";
    private System.Collections.Specialized.NameValueCollection q;
    private frontEndFunctions frn;
    private dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);
        dcn = new dataConnSQL(0, 0);
        // Without a query string sCodeno stays empty and q stays null.
        if (Request.QueryString.Count > 0)
        {
            q = frn.FQSDecrypt(Request.QueryString);
            sCodeno = q["CodeNo"];
        }
        LblCodeNo.Text = sCodeno;
        if (!IsPostBack)
        {
            FillOldList();
            // The delete button stays hidden until a row is selected.
            Button1.Visible = false;
        }
        frn.SetDateText(txtDOB);
        frn.SetDigitText(txtMobile);
        frn.SetDigitText(txtOPhone);
        frn.SetDigitText(txtRPhone);
        // Designation choices are added on every request, postbacks included.
        FillDesig();
    }

    private void FillDesig()
    {
        TxtDesignation.AddItems("Accountant", "Accountant");
        TxtDesignation.AddItems("Authorised Signatory", "Authorised Signatory");
        TxtDesignation.AddItems("Business Manager", "Business Manager");
        TxtDesignation.AddItems("Karta", "Karta");
        TxtDesignation.AddItems("Managing Director", "Managing Director");
        TxtDesignation.AddItems("Managing Partner", "Managing Partner");
        TxtDesignation.AddItems("Proprietor", "Proprietor");
    }

    private void FillOldList()
    {
        // Selection is reset before rebinding so a stale row index is not kept.
        GvList.SelectedIndex = -1;
        DataSet dst = dcn.FillDataset("uspPmContact", "@CodeNo", sCodeno);
        GvList.DataSource = dst;
        GvList.DataBind();
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        string sUrl = "FrmSelectparty.aspx";
        if (q["GoTo"] != null)
        {
            sUrl = q["GoTo"];
        }
        // The party code is appended with "&" when the target already has a query, else with "?";
        // for example "page.aspx?A=1" becomes "page.aspx?A=1&CodeNo=P1".
        if (sUrl.Contains("?"))
        {
            sUrl = sUrl + "&CodeNo=" + q["CodeNo"];
        }
        else
        {
            sUrl = sUrl + "?CodeNo=" + q["CodeNo"];
        }
        Response.Redirect(sUrl);
    }

    protected void BtnClear_Click(object sender, EventArgs e)
    {
        ClearBoxes();
        FillOldList();
    }

    private void ClearBoxes()
    {
        txtAddress.Text = "";
        TxtDesignation.Text = "";
        txtDOB.Text = "";
        txtMobile.Text = "";
        txtName.Text = "";
        txtOPhone.Text = "";
        txtRPhone.Text = "";
        txtEmail.Text = "";
        // "0" marks the form as a new contact for BtnSave.
        HdnAutoId.Value = "0";
    }

    protected void BtnSave_Click(object sender, EventArgs e)
    {
        // Query type 1 inserts. A HdnAutoId that is neither "0" nor blank means a contact was
        // loaded, and switches to type 2, an update of that AutoId.
        int Typ = 1;
        if (HdnAutoId.Value != "0" && HdnAutoId.Value.Trim() != "")
        {
            Typ = 2;
        }

        dcn.ExecNonQry("uspPmContact", "@QType~@CodeNo~@Name~@Designation~@OPhone~@RPhone~@Mobile~@Email~@Address~@DOB~@AutoId~@cmsassid",
        Typ, sCodeno, txtName.Text, TxtDesignation.Text, txtOPhone.Text, txtRPhone.Text, txtMobile.Text, txtEmail.Text, txtAddress.Text, frn.getDateInBox(txtDOB), HdnAutoId.Value, CalriMex.CoUserSettings.UserAssociationId);
        // Clearing also rebinds the grid, so the saved row appears and HdnAutoId returns to "0".
        BtnClear_Click(sender, e);
    }
    protected void GvList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onclick", "selectRo(this)");
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
        }
    }
    protected void GvList_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        ClearBoxes();
        GridViewRow dr = GvList.Rows[e.NewSelectedIndex];
        // The contact's AutoId is read from the third cell of the clicked row and fetched with
        // query type 6.
        DataSet dst = dcn.FillDataset("uspPmContact", "@QType~@AutoId", 6, dr.Cells[2].Text);
        if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow drw = dst.Tables[0].Rows[0];
            txtAddress.Text = drw["Address"].ToString();
            TxtDesignation.Text = drw["Designation"].ToString();
            // The date box is filled only when DOB holds a value, so an empty date leaves it
            // cleared.
            if (drw["DOB"] != null && !DBNull.Value.Equals(drw["DOB"]))
            {
                frn.setDateInBox(txtDOB, drw["DOB"].ToString());
            }
            txtMobile.Text = drw["Mobile"].ToString();
            txtName.Text = drw["Name"].ToString();
            txtOPhone.Text = drw["OPhone"].ToString();
            txtRPhone.Text = drw["RPhone"].ToString();
            txtEmail.Text = drw["Email"].ToString();
            // Keeping the AutoId makes the next save an update and sets the record the delete
            // button removes.
            HdnAutoId.Value = drw["AutoId"].ToString();
            Button1.Visible = true;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Query type 7 deletes the contact held in HdnAutoId. The reload keeps the current query
        // string, escaped so it fits inside the JavaScript string literal.
        dcn.ExecNonQry("uspPmContact", "@QType~@AutoId", 7, HdnAutoId.Value);
        ClientScript.RegisterStartupScript(GetType(), this.ClientID, "alert('Record successfully Deleted');window.location.href='contactdetails.aspx?" + HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString()) + "';", true);
    }
}
