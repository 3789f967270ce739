/*
 * Lists the current association's contacts (QType 9) in a selection list for a dialog window. OK
 * runs the client getRow function, Cancel clears window.returnValue and closes the window, and a
 * double-click on a row clicks the OK button.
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

public partial class Master_Forms_ContactListSelection : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            FillGrid();
        }
    }
    private void FillGrid()
    {
         DataSet ds = dcn.FillDataset("uspPmContact",
            "@QType~@cmsassid", new object[] { 9,CalriMex.CoUserSettings.UserAssociationId });
        // Moves the first column to the end, so the selection, hidden-column, width and sort
        // indexes below all count from the shifted order.
        ds.Tables[0].Columns[0].SetOrdinal(ds.Tables[0].Columns.Count - 1);
        ulcList.OnOKClientClick = "getRow();return false;";
        ulcList.OnCancelClientClick = "window.returnValue='';window.close();return false;";
        ulcList.DblClickJsEventGrid = ulcList.BtnOkClientId + ".click()";

        ulcList.MultiColumnSelectionIndex = "0~1~2~3~4~5~6~7~8";
        ulcList.DataSource = ds;
        ulcList.HideColumns = "3~4~7~8~9";
        ulcList.GridWidth = System.Web.UI.WebControls.Unit.Percentage(95.00);
       
        ulcList.ColumnWidth = "10~30~20~10~30";
        ulcList.DefaultSortIndex = "1";
        ulcList.GridDataBound();
       

    }
}
