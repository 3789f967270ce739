/*
 * Provides a searchable AO code list, filtered by a city list filled from usp_Mst_AOCodeList with
 * @Qt 9 and by a fixed list of AO types. On first load it fills both lists, applies the user's
 * default city and loads the grid; the search button reloads the grid through the same FillGrid.
 * Exit sends the selected record to a return page as the "qry" query value, while Cancel only
 * returns. Both take the return page from "ExitTo" only when IsLocalUrl accepts it, else a fixed
 * PInfo page. When opened with frompopup=yes, the buttons instead run client script and do not
 * post back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Xml.Xsl;
using System.Xml.XPath;


public partial class Master_AO_Code_FrmAOCode : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL(0, 0);
        frn.ManagePageKeyDown(this.Page);

        if (!IsPostBack)
        {
            FillCombo();
            frn.findcombotext(DropDownList1, CalriMex.UserPermission.DefaultSetting()["City"].ToString(), true);
            // Must follow FillCombo, because FillGrid reads the selections of both lists.
            FillGrid();
        }

        // The client check stops the postback only when neither list has any item selected.
        Button1.Attributes.Add("onclick", "if(document.getElementById('" + DropDownList1.ClientID + "').selectedIndex==-1 && document.getElementById('" + DropDownList2.ClientID + "').selectedIndex==-1){alert('Select any critaria');return false;}");

        // Both sides are upper-cased, so "yes", "Yes" and "YES" all count as popup mode.
        if (Request.QueryString["frompopup"] != null && Request.QueryString["frompopup"].ToUpper() == "Yes".ToUpper())
        {
            btnCancel.Attributes.Add("onclick", "window.close();return false;");
            btnExit.Attributes.Add("onclick", "closeIt('" + UserListControl1.HdnSelectClientId + "');return false;");
        }
    }

    private void FillCombo()
    {
        DropDownList1.Items.Clear();
        System.Data.DataSet ds = dcn.FillDataset("usp_Mst_AOCodeList", "@Qt", 9);
        DropDownList1.DataTextField = ds.Tables[0].Columns[0].ColumnName;
        DropDownList1.DataValueField = ds.Tables[0].Columns[0].ColumnName;
        DropDownList1.DataSource = ds.Tables[0];
        DropDownList1.DataBind();
        // "All" is inserted after DataBind so it stays at index 0; index 1 then preselects the
        // first real city whenever the procedure returned any.
        DropDownList1.Items.Insert(0, new ListItem("All", "All"));
        if (DropDownList1.Items.Count > 1)
        {
            DropDownList1.SelectedIndex = 1;
        }
        DropDownList2.Items.Clear();
        DropDownList2.Items.Add(new ListItem("All", "0"));
        DropDownList2.Items.Add(new ListItem("National", "1"));
        DropDownList2.Items.Add(new ListItem("Mumbai", "2"));
        DropDownList2.Items.Add(new ListItem("International", "3"));
        DropDownList2.Items.Add(new ListItem("Defance", "4"));
        DropDownList2.Items.Add(new ListItem("TAN AOCode", "5"));
    }
    private void FillGrid()
    {
        int Qt = 0;
        int LType = 0;
        // Qt encodes which filters are set: city and type both specific gives 3, type only 1, city
        // only 2, both "All" 0. For example, type "National" (index 1) with city "All" sends Qt 1,
        // LType 1.
        if (DropDownList2.SelectedIndex > 0 && DropDownList1.SelectedIndex > 0)
        {
            Qt = 3;
        }
        else if (DropDownList2.SelectedIndex > 0 && DropDownList1.SelectedIndex == 0)
        {
            Qt = 1;
        }
        else if (DropDownList2.SelectedIndex == 0 && DropDownList1.SelectedIndex > 0)
        {
            Qt = 2;
        }
        // The city text is sent even when it is "All"; LType is the type's value, 0 to 5.
        string City = DropDownList1.SelectedItem.Text;
        LType = Convert.ToInt16(DropDownList2.SelectedValue);
        DataSet ds = dcn.FillDataset("usp_Mst_AOCodeList", "@Qt~@LType~@City", Qt, LType, City);
        UserListControl1.HideColumns = "1~9";
        UserListControl1.ColumnWidth = "3~0~0~7~10~10~15~45~5~0~5";
        UserListControl1.MultiColumnSelectionIndex = "2~3~4~5~6";
        UserListControl1.DataSource = ds;
        // Columns are renamed after DataSource is set but before GridDataBound, so the grid shows
        // the new names. Column 9 keeps its name and, like column 1, is hidden by HideColumns
        // "1~9"; the table must have at least 11 columns.
        ds.Tables[0].Columns[0].ColumnName = "ID";
        ds.Tables[0].Columns[1].ColumnName = "a";
        ds.Tables[0].Columns[2].ColumnName = "Code";
        ds.Tables[0].Columns[3].ColumnName = "AO Type";
        ds.Tables[0].Columns[4].ColumnName = "Range";
        ds.Tables[0].Columns[5].ColumnName = "Ao No.";
        ds.Tables[0].Columns[6].ColumnName = "Description";
        ds.Tables[0].Columns[7].ColumnName = "Additional Descirption";
        ds.Tables[0].Columns[8].ColumnName = "City";
        ds.Tables[0].Columns[10].ColumnName = "Type";

        UserListControl1.GridWidth = Unit.Percentage(95);
        UserListControl1.GridDataBound();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        string Exitpg = "";
        string qry;
        char[] separator= { '~' };
        qry = UserListControl1.SelectedValue;
        string[] strarr = qry.Split(separator);
        // A selection with fewer than four tilde-separated fields is treated as no selection.
        if (UserListControl1.SelectedValue.Trim() == "" || strarr.Length < 4)
        {
            Label1.Text = "Please Select Record";
            return;
        }
        qry = "";
        // Joins the parts back with "~"; "a~b~c~d" comes back as "a~b~c~d".
        for (int j=0; j < strarr.Length; j++)
        {
            if (qry == "")
            {
                qry = qry + strarr[j].ToString();
            }
            else
            {
                qry = qry + "~" + strarr[j].ToString();
            }
        }
        if (Request.QueryString.Count > 0)
        {
            Exitpg = Request.QueryString["ExitTo"] ?? "";
        }
        if (!IsLocalUrl(Exitpg))
        {
            Exitpg = "~/Tax/PInfo/PInfo.aspx";
        }
        // The value is URL-encoded, so the tildes and other characters arrive as one "qry"
        // parameter.
        Response.Redirect(Exitpg + "?qry=" + HttpUtility.UrlEncode(qry));
                
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        string Exitpg = "";
        if (Request.QueryString.Count > 0)
        {
            Exitpg = Request.QueryString["ExitTo"] ?? "";
        }
        if (!IsLocalUrl(Exitpg))
        {
            Exitpg = "~/Tax/PInfo/PInfo.aspx";
        }
        Response.Redirect(Exitpg);
    }
    /// <summary>
    /// Accepts only relative paths: it rejects empty input, control or whitespace characters, and
    /// paths starting with "//", "/\" or "\" after one leading "~" is removed. For example,
    /// "~/Tax/x.aspx" passes, "~//host" fails.
    /// </summary>
    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            return false;
        }
        foreach (char c in url)
        {
            if (char.IsControl(c) || char.IsWhiteSpace(c))
            {
                return false;
            }
        }
        string path = url.StartsWith("~") ? url.Substring(1) : url;
        if (path.StartsWith("//") || path.StartsWith("/\\") || path.StartsWith("\\"))
        {
            return false;
        }
        Uri uri;
        return !Uri.TryCreate(url, UriKind.Absolute, out uri);
    }
}
