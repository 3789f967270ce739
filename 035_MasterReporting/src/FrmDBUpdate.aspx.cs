using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using System.IO;
using System.Data.OleDb;

public partial class Master_DBUpdate : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        int SwId = -1;
        int Year = -1;
        int ForUpdate = 0;

        if (Request.QueryString.Count > 0)
        {
            if (Request.QueryString["SwId"] != null) SwId = Convert.ToInt16(Request.QueryString["SwId"]);
            if (Request.QueryString["Year"] != null) Year = Convert.ToInt16(Request.QueryString["Year"]);
            if (Request.QueryString["ForUpdate"] != null) ForUpdate = Convert.ToInt16(Request.QueryString["ForUpdate"]);

            if(SwId >= 0 && Year >= 0 && ForUpdate>0)
            {
                String strMsg = "";
                string COUFilePath = CalriMex.DBConnect.GetCOUFilePath(SwId, Year);
                string DBServer;
                string UserName = "";
                string Password = "";

                string DbName = CalriMex.DBConnect.GetDbName(SwId, Year);
                string DatabasePath = Server.MapPath("~/Database") + "";
                bool WinSecurity = Convert.ToBoolean(System.Web.Configuration.WebConfigurationManager.AppSettings["IntegratedSecurity"]);
                DBServer = System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString();
                if (!WinSecurity)
                {
                    UserName = System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString();
                    Password = System.Web.Configuration.WebConfigurationManager.AppSettings["Belvanex"].ToString();
                }

                strMsg = CalriMex.CompAndSync.CompAndSync.UpdateDatabase(COUFilePath, DBServer, DbName, WinSecurity, UserName, Password, DatabasePath);

                Application.Remove("G_DBList");
                SoltaLio.Common.SetDatabaseNames();

                CalriMex.DBConnect.UpdateSynonym(SwId, Year);

                Response.Clear();
                if (strMsg.ToLower().Contains("updated"))
                {
                    Response.Write("OK~" + strMsg);
                }
                else
                {
                    Response.Write("ERR~Error occured during database update. " + strMsg);
                }

                Response.End();
            }            
            if (SwId >= 0 && Year >= 0)
            {
                string COUFilePath = CalriMex.DBConnect.GetCOUFilePath(SwId, Year);

                if (File.Exists(COUFilePath))
                {
                    string strMsg = "Please wait while database will update";
                    strMsg += "<br/> <span style='font-size:12px' >COU Version :" + CalriMex.DBConnect.GetCouVersion(SwId, Year);
                    if (CalriMex.DBConnect.IsDBAvailable(SwId, Year))
                    {
                        strMsg += "<br/> DB Version :" + CalriMex.DBConnect.GetDBVersion(SwId, Year);
                        strMsg += CalriMex.DBConnect.sLastError;
                    }
                    else
                    {
                        strMsg += "<br/> DB Not Exist";
                    }
                    strMsg += "</span> ";
                    lblMsg.Text = strMsg;

                    hdnQr.Value = "Swid=" + SwId.ToString() + "&Year=" + Year.ToString() + "&ForUpdate=10";
                }
                else
                {
                    lblMsg.Text = "Database update file not exist. Please Run Service Pack";
                }
            }
            else
            {
                lblMsg.Text = "Invalid Parameters";
            }
        }
        else
        {
            lblMsg.Text = "Invalid Parameters";
        }
    }


}
