/*
 * Reads ListType and ListId from the query string and passes them to usp_co_getpermissionlist. The
 * first two result tables are sorted by their first column and shown in GridView1 and GridView2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class CalriMex_UserManagement_ViewPermissionList : System.Web.UI.Page
{
    dataConnSQL dcn;
     protected void Page_Load(object sender, EventArgs e)
     {
         dcn = new dataConnSQL ();
         DataSet dataset = dcn.FillDataset("usp_co_getpermissionlist","@listType~@listId",Request.QueryString["ListType"],Request.QueryString["ListId"]);

         DataView dv1= dataset.Tables[0].DefaultView;
         DataView dv2= dataset.Tables[1].DefaultView;

         // Sorting goes by whatever column comes first in each result, whatever its name.
         dv1.Sort = dv1.Table.Columns[0].ColumnName;
         dv2.Sort = dv2.Table.Columns[0].ColumnName;

         GridView1.DataSource = dv1;
         GridView2.DataSource = dv2;


         // Page.DataBind binds every control on the page, both grids included.
         Page.DataBind();
    
     }
}
