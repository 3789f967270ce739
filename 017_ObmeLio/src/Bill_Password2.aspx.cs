/*
 * Serves a company's Belvanex2 value and its hint in modes chosen by the T query parameter, with
 * the company id in I. Mode A answers an AJAX probe with "Yes" or "Not". Mode S prefills the boxes
 * and saves them on OK. Mode G asks for the value and compares it with the stored one on OK.
 * Outcomes reach the page's script through PWDresults calls registered as startup scripts.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
public partial class Bill_Password2 : System.Web.UI.Page
{
    private Billing.BillCompany ShowCompany;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first request, and BtnOK postbacks rely on the query string still
        // carrying T and I.
        if (!IsPostBack)
        { 
            
            ShowCompany = new Billing.BillCompany(Convert.ToInt32(Request.QueryString["I"]), "GETDETAILS");
            if (Request.QueryString["T"].ToString() == "A")
            {
                String retStr = "";
                writelog("Belvanex+++" + "***" + "+++");
                // Null and empty both count as not set, giving "Not".
                if (ShowCompany.Belvanex2 != null)
                    if (ShowCompany.Belvanex2 != "")
                        retStr = "Yes";
                    else
                        retStr = "Not";
                else
                    retStr = "Not";
                // Clearing the buffer and ending the response makes the single word the entire
                // reply, with none of the page markup.
                Response.Clear();
                Response.Write(retStr);
                Response.Flush();
                Response.End();
                return;
            }
            lblCompanyName.Text = ShowCompany.Name;
            LblShortName.Text = ShowCompany.ShortCompany_Name;
            TxtBelvanex1.Style.Add(HtmlTextWriterStyle.Display, "none");
            
            if (Request.QueryString["T"].ToString() == "S")
            {
                writelog("Belvanex+++" + "***" + "+++");
                // The chained assignment puts the stored value into both boxes and the hidden
                // field.
                HdnBelvanex.Value = TxtBelvanex1.Text = TxtBelvanex.Text = ShowCompany.Belvanex2;
                TxtBelvanexHint.Text = ShowCompany.BelvanexHint2;
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "SetBELVANEX('" + TxtBelvanex.ClientID + "','"+TxtBelvanex1.ClientID+"','"+HdnBelvanex.ClientID+"');", true);
            }
            else if (Request.QueryString["T"].ToString() == "G")
			{
				// When nothing is stored there is nothing to check, so the client is told 'Yes' at
				// once. Otherwise the hint is shown as a label and its input box is hidden.
				if (!String.IsNullOrEmpty(ShowCompany.Belvanex2))
                {
                    LblBelvanexHint.Text = ShowCompany.BelvanexHint2;
                    TxtBelvanexHint.Style.Add(HtmlTextWriterStyle.Display, "none");
                }
                else
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "NoBELVANEX", "PWDresults('Yes');", true);
            }
            // Each box's blur handler passes the other box's id first and its own second, along
            // with the hidden field.
            TxtBelvanex.Attributes.Add("onblur", "SetBELVANEX('" + TxtBelvanex1.ClientID + "','" + TxtBelvanex.ClientID + "','" + HdnBelvanex.ClientID + "');");
            TxtBelvanex1.Attributes.Add("onblur", "SetBELVANEX('" + TxtBelvanex.ClientID + "','" + TxtBelvanex1.ClientID + "','" + HdnBelvanex.ClientID + "');");
            BtnCancel.Attributes.Add("onclick", "return PWDresults('Close');");
        }
    }
    protected void BtnOK_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["T"].ToString() == "S")
        {
            Billing.BillCompany ShowCompany = new Billing.BillCompany(Convert.ToInt32(Request.QueryString["I"]));
            ShowCompany.Belvanex2 = TxtBelvanex.Text;
            ShowCompany.BelvanexHint2 = TxtBelvanexHint.Text;
            ShowCompany.SaveCompanyBELVANEX2();
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "PWDresults('Close');", true);
        }
        else if (Request.QueryString["T"].ToString() == "G")
        {
            Billing.BillCompany ShowCompany = new Billing.BillCompany(Convert.ToInt32(Request.QueryString["I"]), "GETDETAILS");
            // An exact, case-sensitive match yields 'Yes'; a mismatch or no stored value yields
            // 'Alr'.
            if (ShowCompany.Belvanex2 != null && ShowCompany.Belvanex2 == TxtBelvanex.Text)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "PWDresults('Yes');", true);
            }
            else
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "PWDresults('Alr');", true);
        }
    }
    /// <summary>
    /// Opens the log in append mode and closes it after each line, so every call adds one line to
    /// ~/Bill/BillLog.txt.
    /// </summary>
    private void writelog(String svalue)
    {
        // Create a writer and open the file:
        StreamWriter log = new StreamWriter(Server.MapPath("~/Bill/BillLog.txt"), true);
        log.WriteLine(svalue);
        // Close the stream:
        log.Close();
    }


}
