/*
 * Fills a drop-down list and a list box with address entries through frn.SetAddressCombo on every
 * load, pairing each list with a label or a panel and the same code string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Windows.Forms;

public partial class Master_DataCorrection_DataCheck : System.Web.UI.Page
{
    CalriMex.CommFunctions.frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
       
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.SetAddressCombo("0000000000", DropDownList1, Label1);
        frn.SetAddressCombo("0000000000", ListBox1, Panel1);

    }
}
