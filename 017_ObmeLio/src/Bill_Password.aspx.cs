using System;
using System.Web.UI;
using Billing;
using System.Data.SqlClient;


public partial class Bill_Password : System.Web.UI.Page
{
    BillCompany ShowCompany;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // This is loaded only on the first request. BtnOK_Click builds its own BillCompany
            // because this field is not kept across postbacks.
            ShowCompany = new BillCompany(Convert.ToInt32(Request.QueryString["I"]), "GETDETAILS");
            if (ShowCompany.Print_showpass == 1)
                BtnShwBELVANEX.Visible = true;
            else
                BtnShwBELVANEX.Visible = false;
            if (Request.QueryString["T"].ToString() == "A")
            {
                string Rtn;
                // Only asterisks or an empty string reach the log, so the stored value itself is
                // not written to BillLog.txt.
                writelog("Belvanex+++" + (string.IsNullOrEmpty(ShowCompany.Belvanex) ? "" : "********") + "+++");
                if (ShowCompany.Belvanex != null)
                    if (ShowCompany.Belvanex != "")
                        Rtn = "Yes";
                    else
                        Rtn = "Not";
                else
                    Rtn = "Not";
                //Clean the response buffer
                Response.Clear();
                Response.Write(Rtn);
                Response.Flush();
                // Response.End stops processing, so mode A returns just the Yes or Not text with
                // no page markup.
                Response.End();
            }
            else
            {
                lblCompanyName.Text = ShowCompany.Name;
                LblShortName.Text = ShowCompany.ShortCompany_Name;
                TxtBelvanex1.Style.Add(HtmlTextWriterStyle.Display, "none");

                if (Request.QueryString["T"].ToString() == "S")
                {
                    writelog("Belvanex+++" + (string.IsNullOrEmpty(ShowCompany.Belvanex) ? "" : "********") + "+++");
                    HdnBelvanex.Value = TxtBelvanex1.Text = TxtBelvanex.Text = ShowCompany.Belvanex;
                    TxtBelvanexHint.Text = ShowCompany.BelvanexHint;
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "SetBELVANEX('" + TxtBelvanex.ClientID + "','" + TxtBelvanex1.ClientID + "','" + HdnBelvanex.ClientID + "');", true);
                }
                else if (Request.QueryString["T"].ToString() == "G")
                {
                    if (ShowCompany.Belvanex != "")
                    {
                        LblBelvanexHint.Text = ShowCompany.BelvanexHint;
                        TxtBelvanexHint.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }
                    else
                    {
                        // With no stored value there is nothing to check, so the client is told
                        // Yes at once.
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "NoBELVANEX", "PWDresults('Yes');", true);
                    }
                }
                TxtBelvanex.Attributes.Add("onblur", "SetBELVANEX('" + TxtBelvanex1.ClientID + "','" + TxtBelvanex.ClientID + "','" + HdnBelvanex.ClientID + "');");
                TxtBelvanex1.Attributes.Add("onblur", "SetBELVANEX('" + TxtBelvanex.ClientID + "','" + TxtBelvanex1.ClientID + "','" + HdnBelvanex.ClientID + "');");
                BtnCancel.Attributes.Add("onclick", "return PWDresults('Close');");
            }

        }
    }




    protected void BtnOK_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["T"].ToString() == "S")
        {
            BillCompany ThisCompany = new BillCompany(Convert.ToInt32(Request.QueryString["I"]));
            ThisCompany.Belvanex = TxtBelvanex.Text;
            ThisCompany.BelvanexHint = TxtBelvanexHint.Text;
            ThisCompany.SaveCompanyBELVANEX();
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "PWDresults('Close');", true);
        }
        else if (Request.QueryString["T"].ToString() == "G")
        {
            BillCompany ThisCompany = new BillCompany(Convert.ToInt32(Request.QueryString["I"]), "GETDETAILS");
            // A match sends Yes to the client; any other entry sends Alr.
            if (ThisCompany.Belvanex == TxtBelvanex.Text)
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "PWDresults('Yes');", true);
            else
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "PWDresults('Alr');", true);
        }
    }
    private void writelog(string svalue)
    {
        // The true argument opens the log in append mode, adding one line per call.
        System.IO.StreamWriter sw = new System.IO.StreamWriter(Server.MapPath("~/Bill/BillLog.txt"), true);
        sw.WriteLine(svalue);
        sw.Close();
    }
}
