/*
 * Lists application databases as checkboxes and passes the ones the user picks to generateXML. On
 * first load FillChkList reads the database names from tbl_co_appdatabases, adds CalriMex as an
 * extra entry, and adds each name as an item. On the button click, the string overload of getDbStr
 * turns the text of each checked item into a connection string, and the strings are gathered in
 * list order.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class Master_Forms_GenerateDBObjectVersion : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The list is filled only on first load, so the checked state survives a postback and the
        // items are not added a second time.
        if (!IsPostBack)
        {
            FillChkList();
        }
    }

    private void FillChkList()
    {
        dataConnSQL dcn1 = new dataConnSQL(0, 0);
        DataSet dsTemp1 = dcn1.FillDataset("select DatabaseNm,Year from tbl_co_appdatabases order by softid,year", CommandType.Text);
        // The added row has Year 0 and is placed after the sorted rows, so CalriMex is the last
        // item in the list.
        dsTemp1.Tables[0].Rows.Add("CalriMex", 0);
        DataView dvTemp1 = dsTemp1.Tables[0].DefaultView;

        for (int i = 0; i < dvTemp1.Count; i++)
        {
            chkDbList.Items.Add(getDbStr(dvTemp1[i]));
        }
    }

    private string getDbStr(DataRowView drv)
    {
        return (drv["DatabaseNm"].ToString() ?? "");
    }

    protected void btnGenerateXML_Click(object sender, EventArgs e)
    {
        int chkCount = 0;
        string[] selectedItems = new string[0];

        for (int i = 0; i < chkDbList.Items.Count; i++)
        {
            if (chkDbList.Items[i].Selected)
            {
                // The array grows by one for each checked item. For example, with the first and
                // third items checked it ends as two connection strings in that order.
                Array.Resize(ref selectedItems, chkCount + 1);
                selectedItems[chkCount] = getDbStr(chkDbList.Items[i].Text);
                chkCount++;
            }
        }

        btnGenerateXML.Text = selectedItems.Length.ToString();

        generateXML(selectedItems);
    }

    private string getDbStr(string dbName)
    {
        // A missing or false IntegratedSecurity setting gives a SQL login built from UID and
        // BELVANEX. True gives Windows authentication. Both forms use DBServer and the given
        // database name.
        if (!System.Convert.ToBoolean(System.Web.Configuration.WebConfigurationManager.AppSettings["IntegratedSecurity"]))
        {

            return "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + dbName;
        }
        else
        {
            return "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + dbName;
        }
    }

}
