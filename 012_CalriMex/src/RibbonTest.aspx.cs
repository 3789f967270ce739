/*
 * Test page for the ribbon control. On the first request it puts fixed test values into the
 * session, sets the ribbon's CodeNo from Tcodeno and fills the bill drop-down with two items.
 * Ribbon_Click works out which ribbon control raised the event and reads the ribbon's current
 * values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class _RibbonTest : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request; on postbacks the drop-down keeps its items through view
        // state.
        if (!Page.IsPostBack)
        {
            Session["Tcodeno"] = "G01";
            Session["AssYear"] = "2009";
            Session["Software"] = "CyraVel";
            Session["UserId"] = 198;
            Ribbon1.CodeNo = Session["Tcodeno"].ToString();

            DropDownList cmbBill = (DropDownList)Ribbon1.TaxControl(ElbeBex.Tax.CmbBill, ElbeBex.ControlType.DropDown);
            cmbBill.Items.Clear();
            cmbBill.Items.Add(new ListItem("a","0"));
            cmbBill.Items.Add(new ListItem("b", "1"));
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// TrackViewState is called before the base call, so changes made after init are saved to view
    /// state.
    /// </summary>
    protected override void OnInitComplete(EventArgs e)
    {
        TrackViewState();
        base.OnInitComplete(e);
    }

    protected void Ribbon_Click(object sender, EventArgs e)
    {
        string aa = "", cc = "";

        // The sender type is checked by class name: a DropDownList or TextBox gives its ID, and
        // any other sender is cast to LinkButton for its CommandName, so an unlisted type makes
        // that cast throw.
        if (sender.GetType().Name == "DropDownList")
            aa = ((DropDownList)sender).ID;

        else if (sender.GetType().Name == "TextBox")
            aa = ((TextBox)sender).ID;

        else
            aa = ((LinkButton)sender).CommandName;

        bool s = Ribbon1.CanRedirect;
        string str = ((DropDownList)Ribbon1.TaxControl(ElbeBex.Tax.CmbBill, ElbeBex.ControlType.DropDown)).SelectedValue;
        cc = ((TextBox)Ribbon1.TaxControl(ElbeBex.Tax.txtCodeNo, ElbeBex.ControlType.TextBox)).Text;
    }
}
