/*
 * Combines a text box and a list box into one control. DataSource, the field names, Rows and
 * DataBind pass through to LstData, while Text and Width pass through to TxtLst. Page_Load
 * connects both controls to a client-side lstcls object that is named after the control's ID.
 */
using System;
using System.Web.UI;


public partial class Master_Forms_LstCtrl : System.Web.UI.UserControl
{
    public object DataSource
    {
        get
        {
            return LstData.DataSource;
        }
        set
        {
            LstData.DataSource = value;
        }
    }

    public string DataTextField
    {
        get
        {
            return LstData.DataTextField;
        }
        set
        {
            LstData.DataTextField = value;
        }
    }

    public string DataValueField
    {
        get
        {
            return LstData.DataValueField;
        }
        set
        {
            LstData.DataValueField = value;
        }
    }

    /// <summary>
    /// Binds only the inner list, not the base control.
    /// </summary>
    public override void DataBind()
    {
        LstData.DataBind();
    }

    public string Text
    {
        get
        {
            return TxtLst.Text;
        }
        set
        {
            TxtLst.Text = value;
        }
    }

    public System.Web.UI.WebControls.Unit Width
    {
        get
        {
            return TxtLst.Width;
        }
        set
        {
            TxtLst.Width = value;
        }
    }

    public int Rows
    {
        get
        {
            return LstData.Rows;
        }
        set
        {
            LstData.Rows = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Building the script variable name from the control ID gives each instance on a page its
        // own client object.
        string strvar = "ob_" + this.ID;
        string strcode =
            "var " + strvar + " = new lstcls('"
            + TxtLst.ClientID + "', '"
            + LstData.ClientID + "');"
            + Environment.NewLine;

        // The event attributes are added only on first load; on postbacks they come back with the
        // controls' view state.
        if (!Page.IsPostBack)
        {
            TxtLst.Attributes.Add("onfocus", strvar + ".SetLstPos();");
            TxtLst.Attributes.Add("onblur", strvar + ".TxtBlur();");
            TxtLst.Attributes.Add("onkeydown", strvar + ".KeyDwn();");
            TxtLst.Attributes.Add("onkeyup", strvar + ".KeyUp();");

            LstData.Attributes.Add("onfocus", strvar + ".lstFocus();");
            LstData.Attributes.Add("onclick", strvar + ".lstFocus();");
        }

        // Runs on every request and is keyed by the control ID, so each instance creates its
        // lstcls object once per rendered page, before the handlers call it.
        Page.ClientScript.RegisterStartupScript(GetType(), this.ID, strcode, true);
    }
}
