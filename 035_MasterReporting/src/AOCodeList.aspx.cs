/*
 * Lists AO codes in a grid, filtered by a city list and a type list. On first load, Page_Load
 * fills both lists, applies the user's default city and binds the grid; after that, Button1
 * rebinds it. FillGrid works out a query type from which lists have something other than "All"
 * selected, then sends it to usp_Mst_AOCodeList together with the type value and the city text.
 */
using System;
using System.Web.UI;
using CalriMex.CommFunctions;
using CalriMex;
using System.Web.UI.WebControls;
using System.Data;

public partial class Master_Forms_AOCodeList : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both helpers are rebuilt on every request because FillCombo and FillGrid use dcn on
        // first load and again on each Button1 postback.
        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL(0, 0);

        frn.ManagePageKeyDown(this.Page);

        if (!IsPostBack)
        {
            FillCombo();
            // FillCombo has to run first so the city list is populated before the default city
            // from UserPermission is looked up in it.
            frn.findcombotext(DropDownList1, UserPermission.DefaultSetting()["City"].ToString(), true);
            FillGrid();
        }

        // Added on every request; the browser check cancels the postback only when neither list
        // has any selected item (selectedIndex of -1).
        Button1.Attributes.Add("onclick", "if(document.getElementById('" + DropDownList1.ClientID + "').selectedIndex==-1 && document.getElementById('" + DropDownList2.ClientID + "').selectedIndex==-1){alert('Select any critaria');return false;}");
    }
    private void FillCombo()
    {
        DropDownList1.Items.Clear();
        // Query type 9 returns the cities; the first column of the first table serves as both the
        // text and the value.
        DataSet ds = dcn.FillDataset("usp_Mst_AOCodeList", "@Qt", 9);
        DropDownList1.DataTextField = ds.Tables[0].Columns[0].ColumnName;
        DropDownList1.DataValueField = ds.Tables[0].Columns[0].ColumnName;
        DropDownList1.DataSource = ds.Tables[0];
        DropDownList1.DataBind();
        // "All" is inserted at index 0, and FillGrid treats index 0 as "no city filter".
        DropDownList1.Items.Insert(0, new ListItem("All", "All"));
        if (DropDownList1.Items.Count > 1)
        {
            // Preselects the first real city, but only when the procedure returned at least one.
            DropDownList1.SelectedIndex = 1;
        }

        DropDownList2.Items.Clear();
        // The values 0 to 5 are sent as @LType, so "All" sends 0.
        DropDownList2.Items.Add(new ListItem("All", "0"));
        DropDownList2.Items.Add(new ListItem("National", "1"));
        DropDownList2.Items.Add(new ListItem("Mumbai", "2"));
        DropDownList2.Items.Add(new ListItem("International", "3"));
        DropDownList2.Items.Add(new ListItem("Defance", "4"));
        DropDownList2.Items.Add(new ListItem("TAN AOCode", "5"));
    }
    private void FillGrid()
    {
        int QryType = 0;
        int gstnType = 0;

        // Both filters set gives 3, only the type gives 1, only the city gives 2, and both on
        // "All" leaves 0; for example, type "Mumbai" (index 2) with city "All" gives 1.
        if (DropDownList2.SelectedIndex > 0 && DropDownList1.SelectedIndex > 0)
        {
            QryType = 3;
        }
        else
            if (DropDownList2.SelectedIndex > 0 && DropDownList1.SelectedIndex == 0)
            {
                QryType = 1;
            }
            else
                if (DropDownList2.SelectedIndex == 0 && DropDownList1.SelectedIndex > 0)
                {
                    QryType = 2;
                }

        // The city text is sent as it is, even when it is "All".
        string Zno = DropDownList1.SelectedItem.Text;
        gstnType = Convert.ToInt16(DropDownList2.SelectedValue);

        // Column index 8 (the ninth column) is visible only when the type list is on "All".
        if (DropDownList2.SelectedIndex != 0)
        {
            GridView1.Columns[8].Visible = false;
        }
        else
        {
            GridView1.Columns[8].Visible = true;
        }


            DataSet ds = dcn.FillDataset("usp_Mst_AOCodeList", "@Qt~@LType~@City", QryType, gstnType, Zno);
            GridView1.DataSource = ds;
            GridView1.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
}
