/*
 * Binds a DataSet's first table, or a DataTable, into a ListBox sorted by its text column. It
 * pairs the ListBox with a TextBox by attaching client-side handlers that receive both controls'
 * client IDs.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using System.Net.Mail;

public class CtrlClass
{
    public CtrlClass()
    {

    }
    /// <summary>
    /// The list is hidden and absolutely positioned. The tab index of -1 keeps it out of keyboard
    /// tab order.
    /// </summary>
    public void BindTextList(TextBox txt, ListBox lst, string dText, string dValue, object DataV)
    {
        lst.Style.Add(HtmlTextWriterStyle.Display, "none");
        lst.Style.Add(HtmlTextWriterStyle.Position, "absolute");
        lst.BorderWidth = Unit.Pixel(1);
        txt.BorderWidth = Unit.Pixel(1);
        lst.TabIndex = -1;

        DataView dv = new DataView();

        // Exact runtime types are compared. If DataV is neither type, dv stays a new DataView with
        // no table.
        if (DataV.GetType() == typeof(DataSet) && ((DataSet)DataV).Tables.Count > 0)
        {
            dv = ((DataSet)DataV).Tables[0].DefaultView;
        }

        if (DataV.GetType() == typeof(DataTable))
        {
            dv = ((DataTable)DataV).DefaultView;
        }

        // The sort and the displayed text both use the dText column, so items appear ordered by
        // what the user sees.
        dv.Sort = dText;
        lst.DataTextField = dText;
        lst.DataValueField = dValue;
        lst.DataSource = dv;
        lst.DataBind();


        // Every handler gets the text box ID first and the list ID second. The list's own onfocus
        // uses the same pair.
        txt.Attributes.Add("onfocus", "tfocus('" + txt.ClientID + "','" + lst.ClientID + "')");
        txt.Attributes.Add("onkeyup", "tonkeyup('" + txt.ClientID + "','" + lst.ClientID + "')");
        txt.Attributes.Add("onkeydown", " tonkeydown('" + txt.ClientID + "','" + lst.ClientID + "')");
        txt.Attributes.Add("onblur", "tblur('" + txt.ClientID + "','" + lst.ClientID + "')");
        lst.Attributes.Add("onfocus", "tfocus('" + txt.ClientID + "','" + lst.ClientID + "')");
    }
}
