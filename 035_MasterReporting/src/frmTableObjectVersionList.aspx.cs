/*
 * Lists a chosen database's object version table and lets the user download it as a zip. The list
 * change, the buttons and the first load all go through Button2_Click, which builds a connection
 * from the selected value and refills the grid. The download runs only when the sender is a button
 * whose text contains "DOWNLOAD" and rows were loaded.
 */
using System;
using CalriMex.CompAndSync;
using System.Data;
using CalriMex.CommFunctions;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using System.Data.Common;

public partial class Master_Forms_frmTableObjectVersionList : System.Web.UI.Page
{
    dataConnSQL dcn;
    /// <summary>
    /// Set only after a successful read; the download requires it.
    /// </summary>
    DataSet DsDown;

    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = "";
        if (!IsPostBack)
        {
            FillDBList();
            // Called with the page as sender, so only the grid is filled and no download starts.
            Button2_Click(sender, e);
        }
    }

    private void FillDBList()
    {
        DataTable dt = CalriMex.DBConnect.GetDBList();
        ddlSoftware.DataTextField = "DbNameYear";
        ddlSoftware.DataValueField = "DbNameYearT";
        ddlSoftware.DataSource = dt;
        ddlSoftware.DataBind();
        // The first entry's value "0~0" gives software id 0 and year 0.
        ddlSoftware.Items.Insert(0, new ListItem("CalriMex", "0~0"));
    }

    private void FillDBVList()
    {
        // Cleared first, so a failed read leaves an empty grid and nothing to download.
        GridView1.DataSource = null;
        GridView1.DataBind();
        DsDown = null;
        try
        {
            DataSet Ds =dcn.FillDataset("select [object_name], [object_version], [object_tdversion]  from tblobjectversions order by object_type", CommandType.Text);
            GridView1.DataSource = Ds;
            GridView1.DataBind();
            DsDown = Ds;
        }
        catch (Exception e)
        {
            Label1.Text = "Error Occured In Retriving Data" + e.Message;
            // This message text means the table doesn't exist in the chosen database.
            if (e.Message.ToUpper().Contains("Invalid object name".ToUpper()))
            {
                Label1.Text = "Version table not available in selected atabase";
            }
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {


        string sYear = ddlSoftware.SelectedValue;
        // Values have the form "id~year".
        string[] s = sYear.Split('~');

        int sid = Convert.ToInt16(s[0]);
        int year = Convert.ToInt16(s[1]);

        dcn = new dataConnSQL(sid, year);
        FillDBVList();
        if (!sender.GetType().Equals(typeof(Button))) return;
        if ((((Button)sender).Text.ToUpper().Contains("DOWNLOAD"))&& GridView1.Rows.Count > 0 && DsDown != null)
        {
            string[] conn = { dcn.entDb.CreateConnection().ConnectionString };
            Stream MS = CalriMex.CompAndSync.CompAndSync.Create_Xml_for_Obj_Version(conn);
            string fileName = ddlSoftware.SelectedItem.Text + ".zip";
            MemoryStream ms1 = (MemoryStream)MS;
            // Capacity is cut to the length so GetBuffer returns exactly the written bytes and no
            // unused buffer space.
            ms1.Capacity = (int)ms1.Length;
            ms1.Position=0;
            byte[] buffer = ms1.GetBuffer();                                            
            Response.Clear();
            Response.ContentType = "application/x-zip-compressed";
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
            Response.Flush();
            Response.BinaryWrite(buffer);
            // Ending the response stops further page output, so only the zip is sent.
            Response.End();
        }
    }

    protected void ddlSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The sender here is the drop-down, so this only reloads the grid.
        Button2_Click(sender, e);
    }
}
