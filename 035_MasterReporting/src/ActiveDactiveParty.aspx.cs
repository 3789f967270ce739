/*
 * Lets the user activate or deactivate parties in two round trips. BtnOK_Click turns the checked
 * software items and the chosen action into a list of "value=action" pairs and stores it in
 * Session["ActSoft"]. It also sets Session["ActApp"] and redirects to the multiple-party selection
 * page. When that page returns here with codes in Session["MSelectParty"], Page_Load sends the
 * codes and the pairs to usp_Mst_ActiveDactiveParty. It then clears the selection and reports the
 * outcome.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_Forms_ActiveDactiveParty : System.Web.UI.Page
{
    /// <summary>
    /// Stays 0 when an offline install is running with a zero user id.
    /// </summary>
    private int UserId = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] == null)
            Response.Redirect("~//Default.aspx");
        else
        {
            // A user id of 0 is accepted only when SoftType is "OFFLINE"; any other zero-id
            // session goes back to the login page.
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
            else if (Session["SoftType"] != null)
            {
                if (Session["SoftType"].ToString() != "OFFLINE")
                    Response.Redirect("~//Default.aspx");
            }
            else Response.Redirect("~//Default.aspx");
        }
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        if (Session["ActApp"] != null)
        {

            // A value of just two single quotes is treated as an empty selection, as is an empty
            // string.
            if (Session["MSelectParty"] != null && Session["MSelectParty"].ToString().Trim() != "''" && Session["MSelectParty"].ToString().Length > 0)
            {
                string softs = Session["ActSoft"].ToString();
                string codes = Session["MSelectParty"].ToString();

                CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(0);
                CalriMex.Function.Function fun = new CalriMex.Function.Function();

                int cnt = dcn.ExecNonQry("usp_Mst_ActiveDactiveParty", "@CodeNo~@swd~@Qtype", codes, softs, 1);
                fun.deleteSelection(3);
                Session["MSelectParty"] = "";

                // Success is reported when rows were affected, or when none were but LastError is
                // null or empty; only a non-positive count with an error message shows the error.
                if (cnt > 0 || cnt <= 0 && (dcn.LastError ?? "").Equals(""))
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID.ToString(), "alert('Successfully Updated   ');window.location.href='utilityform.aspx';", true);
                }
                else
                {
                    Label1.Text = dcn.LastError;
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID.ToString(), "alert('Error Occure during Updation');", true);
                }
            }

            // Cleared whether or not any parties were chosen, so a later load does not re-run the
            // update with stale session data.
            Session["ActApp"] = null;
        }
    }
    protected void BtnOK_Click(object sender, EventArgs e)
    {
        if (RadioButtonList1.SelectedIndex < 0)
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID.ToString(), "alert('please select action type');", true);
            return;
        }
        string softs = "";

        for (int i = 0; i < CheckBoxList1.Items.Count; i++)
        {
            if (CheckBoxList1.Items[i].Selected)
            {
                // With items "A" and "B" checked and action value "1", this builds "A=1,B=1,".
                softs += CheckBoxList1.Items[i].Value + "=" + RadioButtonList1.SelectedValue + ",";
            }
        }

        if (softs.Length > 0)
        {
            // Drops the trailing comma, so "A=1,B=1," becomes "A=1,B=1".
            softs = softs.Substring(0, softs.Length - 1);
            Session["ActSoft"] = softs;
            Session["ActApp"] = "1";
            // Every "1" or "0" character in the whole string is replaced, including any inside
            // item values. Index 0 on "A=1,B=1" gives "A=0 or B=0" after the comma step below.
            if (RadioButtonList1.SelectedIndex == 0)
            {
                softs = softs.Replace("1", "0");
            }
            else
            {
                softs = softs.Replace("0", "1");
            }

            softs = softs.Replace(",", " or ");

            Session["AntiActSoft"] = softs;

        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID.ToString(), "alert('please select software');", true);
            return;
        }

        Response.Redirect("~/Master/Forms/SelectMultipleParty.aspx?FormName=ActiveDactiveParty.aspx?abcde&ExitForm=utilityForm.aspx&rtype=3");

    }
}
