/*
 * Shows the forms of one category in LstTemplats, with one category button per category that all
 * share the same click handler. The category and form data set is loaded once per session from
 * usp_dpt_GetCategoryNForms and kept in Session["FormDataset"]. Each rebind filters that cached
 * data by category id. A click rebinds the list and highlights the clicked button yellow while
 * every other button in its panel goes back to ButtonFace.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;

public partial class _OldDefault : System.Web.UI.Page
{
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private string constr;
    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // This runs on the first load only. A category click handler runs after
        // Page_Load and rebinds and recolours over this default.
        if (!IsPostBack)
        {
            fillTemplats(1);       
            Btn154Application.BackColor = System.Drawing.Color.FromName("Yellow");
        }

    }

    private void fillAssYear()
    {

    }

    private void fillTemplats(int cty)
    {
        DataSet dst;
        // Only the first call in a session hits the database, so later changes to categories or
        // forms are not seen until the session ends.
        if (Session["FormDataset"] == null)
        {
            dst = dcn.FillDataset("usp_dpt_GetCategoryNForms");
            Session["FormDataset"] = dst;
        }
        else
            dst = (DataSet)Session["FormDataset"];

        // The forms are in the second result set, so the procedure must return at least two
        // tables. For example, cty 3 gives the filter "categoryid=3".
        DataView mblview = dst.Tables[1].DefaultView;
        mblview.RowFilter = ("categoryid=" + cty.ToString());

        LstTemplats.DataTextField = "FormName";
        LstTemplats.DataValueField = "FormId";
        LstTemplats.DataSource = mblview;
        LstTemplats.DataBind();
    }

    protected void BtnGeneral_Click(object sender, EventArgs e)
    {
        System.Web.UI.WebControls.Button btn = (System.Web.UI.WebControls.Button)sender;
        // Each category button must carry a numeric category id in CommandArgument, or the
        // conversion throws.
        int cid = Convert.ToInt32(btn.CommandArgument);
        fillTemplats(cid);
        // The button's direct parent must be a Panel, or this cast throws.
        Panel pnl=(Panel)btn.Parent;
        String styleBefore = "ButtonFace";
        String styleAfter = "Yellow";
        for (int i = 0; i < pnl.Controls.Count; i++)
        {
            // This is an exact type check, so controls of a type derived from Button are not
            // recoloured.
            if (pnl.Controls[i].GetType() == typeof(System.Web.UI.WebControls.Button))
            {
                Button btns=(Button)pnl.Controls[i];
                // Buttons are matched by CommandArgument, so any buttons sharing the clicked id
                // all turn yellow.
                if (btns.CommandArgument == btn.CommandArgument)
                    ((System.Web.UI.WebControls.Button)pnl.Controls[i]).BackColor = System.Drawing.Color.FromName(styleAfter);
                else
                    ((System.Web.UI.WebControls.Button)pnl.Controls[i]).BackColor = System.Drawing.Color.FromName(styleBefore);
            }

        }

    }

}
