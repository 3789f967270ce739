/*
 * Sets or clears one password and hint for a group of parties. The group is a string of quoted,
 * comma-separated codes cached in Session "MSelectParty". When the session holds none, the list is
 * built from usp_Mst_SelectedParties. The grid shows the group via UspSelectParty. Saving stores
 * an encrypted form of the entered text through usp_Mst_UpdatePartyPassword, and clearing sends
 * empty values for the same group.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_Forms_SetPartyPassword : System.Web.UI.Page
{
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private string parties = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.All);

        if (Session["MSelectParty"] != null)
            parties = Session["MSelectParty"].ToString();
        // Runs on every request, postbacks included, so the mode change takes effect as soon as
        // the radio choice is posted. Index 1 shows the text plainly and hides the confirm box.
        if (RadioButtonList1.SelectedIndex == 1)
        {
            txtConfrim.Visible = false;
            Label1.Visible = false;
            TextBox1.TextMode = TextBoxMode.SingleLine;
        }
        else
        {
            txtConfrim.Visible = true;
            Label1.Visible = true;
            TextBox1.TextMode = TextBoxMode.Password;
        }
        if (!IsPostBack)
        {
            if (parties == "")
            {
                // Starts with '' so the list is never empty. For example, codes A1 and B2 give
                // "'','A1','B2'".
                string strParties = "''";
                DataSet dsParties = dcn.FillDataset("usp_Mst_SelectedParties", "@Rtype", 1);
                if (dsParties != null && dsParties.Tables.Count > 0)
                {
                    for (int party = 0; party < dsParties.Tables[0].Rows.Count; party++)
                    {
                        strParties += "," + "'" + dsParties.Tables[0].Rows[party]["CodeNo"].ToString() + "'";
                    }
                }
                parties = strParties;
                // Cached so later postbacks and both update handlers use the same group.
                Session["MSelectParty"] = parties;

                if (dsParties != null) dsParties.Clear();
            }
            DataSet dsData = dcn.FillDataset("UspSelectParty", "@Codes", parties);

            if (dsData != null && dsData.Tables.Count > 0)
            {
                DataView dv = dsData.Tables[0].DefaultView;
                dv.Sort = "CodeNo";
                GridView1.DataSource = dv;
                GridView1.DataBind();
            }
        }
        // Re-evaluated on every request from the user's permission for the clear form.
        BtnClear.Visible = CalriMex.UserPermission.Get((int)CalriMex.FormID.SetPartyPasswordClear);
    }
    protected void BtnOK_Click(object sender, EventArgs e)
    {
        // The confirmation check applies only in mode 0; in the other mode the text is saved
        // without a comparison.
        if (RadioButtonList1.SelectedIndex == 0)// Save password
        {
            if (TextBox1.Text != txtConfrim.Text)
            {
                Label2.Text = "Password and Confirm Password should be same";
                return;
            }
        }
        CalriMex.Function.Function f = new CalriMex.Function.Function();
        // Only the encrypted text is stored, while the hint in TextBox2 is stored as typed.
        string txn = CalriMex.Function.QueryStringEncryption.EncryptQueryString(TextBox1.Text, true);
        int i = dcn.ExecNonQry("usp_Mst_UpdatePartyPassword", "@Belvanex~@BelvanexHint~@Parties", txn, TextBox2.Text, parties);
        // The update counts as failed when the result is -2 or an error message is present; the
        // error is shown along with the party list.
        if (i == -2 || !string.IsNullOrEmpty(dcn.LastError))
        {
            Label2.Text = dcn.LastError;
            Label2.Text += "<BR>" + Session["MSelectParty"].ToString();
            return;
        }
        i = f.deleteSelection(1);
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert(\"Password Updated Successfully\");window.location.href='UtilityForm.aspx';", true);
    }
    /// <summary>
    /// Writes an empty password and hint for the whole group. Only LastError decides failure, and
    /// success shows the same message as saving.
    /// </summary>
    protected void BtnClear_Click(object sender, EventArgs e)
    {
        dcn.ExecNonQry("usp_Mst_UpdatePartyPassword", "@Belvanex~@BelvanexHint~@Parties", "", "", parties);
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            Label2.Text = dcn.LastError;
            return;
        }
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Password Updated Successfully');window.location.href='UtilityForm.aspx';", true);
    }
}
