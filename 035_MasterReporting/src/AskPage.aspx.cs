/*
 * Reads the "askfor" query value and switches the page between a PAN entry panel and a status
 * drop-down panel, copying the value into a hidden field. For a status request, "sttype" chooses
 * which coded options fill the drop-down, and the heading label's text becomes the page title.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_ImportMasters_AskPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection nvc = Request.QueryString;
        if (nvc.Count > 0)
        {
            // Returning here also skips the title assignment at the end, so the page title stays
            // unchanged.
            if (nvc["askfor"] == null)
                return;
            hdnRType.Value = nvc["askfor"];
            if (nvc["askfor"].ToUpper() == "PAN")
            {
                Panel1.Visible = true;
                Panel2.Visible = false;
                LblPageHead.Text = "Enter Pan No";
            }
            else if (nvc["askfor"].ToUpper() == "STATUS")
            {
                    Panel1.Visible = false;
                    Panel2.Visible = true;
                    // The list is cleared first, so an sttype other than C or A leaves the
                    // drop-down empty.
                    DdlStatus.Items.Clear();
                    LblPageHead.Text = "Select Status";
                    if (nvc["sttype"].ToUpper() == "C")
                    {
                        DdlStatus.Items.Add(new ListItem("Company Public Interested","12"));
                        DdlStatus.Items.Add(new ListItem("Company Public Not Interested","13"));
                        DdlStatus.Items.Add(new ListItem("Company Private","14"));
                    }                
                    else if (nvc["sttype"].ToUpper() == "A")
                    {
                        DdlStatus.Items.Add(new ListItem("AOP","07"));
                        DdlStatus.Items.Add(new ListItem("Co-Operative Society","11"));
                    }
            }

        }
        // This also runs when there is no query string, using whatever heading the label already
        // holds.
        Page.Title = LblPageHead.Text;
    }
}
