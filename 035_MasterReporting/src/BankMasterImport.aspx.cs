/*
 * Imports selected bank branches into the bank master through uspGetAllBank, keyed by BSR code or
 * by IFSC. Page_Load checks the session, then either answers a JSON request or transfers to
 * ImportBankNew.htm. GetData returns the filtered branch list and, on first load, the city and
 * bank lists; SaveData runs ULC_OK and returns its count. ShowBankList reads city and bank from
 * LstCity and LstBank, so callers set those controls first. When the id query value is IFSC, rows
 * come from the cached XML set that FillBankListByXml loads into the shared Ds field.
 */
using COfficeDb = CalriMex.PrideDorDb;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.IO;
using System.IO.Compression;

public partial class Master_CommonBankMaster_BankMasterImport : System.Web.UI.Page
{
    dataConnSQL dcn;
    Database db;
    int UserId;
    DataSet Ds;
    bool forJson;

    public Master_CommonBankMaster_BankMasterImport()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        Ds = new DataSet();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // A missing userid converts to 0. A session without a user may stay only when SoftType is
        // OFFLINE; any other case is redirected to Default.aspx.
        if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
        {
            Response.Redirect("~/Default.aspx");
        }
        dcn = new dataConnSQL(sSoftwares.SavingScheme);
        if (Request.QueryString["RqType"] == "GetData")
        {
            forJson = true;
            string city = "";
            // On first load, or when no city is given, the user's default city is used.
            if (Request.QueryString["forLoad"] == "true" || string.IsNullOrEmpty(Request.QueryString["city"]))
            {
                city = UserPermission.DefaultSetting()["City"].ToString();
            }
            else
            {
                city = Request.QueryString["city"];
            }
            string bank = "";
            if (!string.IsNullOrEmpty(Request.QueryString["Bank"]))
            {
                bank = Request.QueryString["Bank"];
            }
            // These are set so that ShowBankList, which reads these controls, sees the requested
            // values.
            LstCity.Text = city;
            LstBank.Text = bank;
            // ShowBankList returns null when neither city nor bank is chosen; the empty table
            // keeps a data table in the reply.
            DataTable dt = ShowBankList(true) ?? new DataTable();
            DataSet ds = new DataSet("dt");
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "data";
            if (Request.QueryString["forLoad"] == "true")
            {
                DataTable bankdt = FillBankName();
                DataTable citydt = FillCities();
                // Copies are added because a DataTable can belong to only one DataSet, and these
                // still belong to the sets FillDataset returned. Json.NET writes the set as an
                // object keyed by table name: data, city, bank.
                ds.Tables.Add(citydt.Copy());
                ds.Tables[1].TableName = "city";
                ds.Tables.Add(bankdt.Copy());
                ds.Tables[2].TableName = "bank";
            }
            string json = JsonConvert.SerializeObject(ds);
            Response.Clear();
            // The chosen city also goes back to the caller in a City response header.
            Response.AddHeader("City", city);
            Response.Write(json);
            Response.End();
        }
        if (Request.QueryString["RqType"] == "SaveData")
        {
            forJson = true;
            ULC_OK(sender, e);
        }
        Server.Transfer("ImportBankNew.htm");
        ULC.ColumnWidth = "2~8~20~7~16~20~7~7~8~3";
        if (!IsPostBack)
        {
            FillBankName();
            FillCities();
        }
        // Leaving the city box clicks the hidden Button1, which refreshes the grid and rebuilds
        // the bank list. Leaving the bank box clicks BtnShow, which only refreshes the grid.
        LstCity.OnBlurEvent = "document.getElementById('" + Button1.ClientID + "').click();";
        LstBank.OnBlurEvent = "document.getElementById('" + BtnShow.ClientID + "').click();";
        Button1.Style.Add(HtmlTextWriterStyle.Display, "none");
        BtnShow.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (Request.QueryString["show"] != null && Request.QueryString["show"] == "dialog")
        {
            ((Button)ULC.FindControl(ULC.BtnCancelId)).OnClientClick = "window.returnValue=false;window.close();";
        }
    }
    private DataTable FillBankName()
    {
        DataSet ds = dcn.FillDataset("uspGetAllBank", "@QryType", 19);
        // Returns the table only in JSON mode.
        if (forJson)
        {
            return ds.Tables[0];
        }
        return null;
    }
    private DataTable FillCities()
    {
        DataSet ds = dcn.FillDataset("GetAllStates", "@QryTyp", 1);
        if (forJson)
        {
            return ds.Tables[0];
        }
        // In page mode this binds the city list and selects the default city, which a City query
        // value overrides. It then shows the branch list for that city.
        LstCity.DataTextField = "city";
        LstCity.DataValueField = "city";
        LstCity.DataSource = ds;
        LstCity.DataBind();
        LstCity.Text = UserPermission.DefaultSetting()["City"].ToString();
        if (Request.QueryString.Count > 0 && Request.QueryString["City"] != null)
        {
            LstCity.Text = Request.QueryString["City"];
        }
        ShowBankList(true);        
        return null;
    }
    private DataTable ShowBankList(bool bFillBank)
    {
        string bname = LstBank.SelectedText;
        string cityCode = LstCity.SelectedText;
        int qryType = 0;
        if ((LstBank.SelectedText.Trim() == "All") || (LstBank.SelectedText.Trim() == ""))
        {
            bname = "";
        }
        if ((LstCity.SelectedText.Trim() == "All") || (LstCity.SelectedText.Trim() == ""))
        {
            cityCode = "";
        }
        // 20 means both bank and city are set, 21 city only, 22 bank only ("All" counts as not
        // set); with neither, no query is made.
        if ((bname.Trim() != "") && (cityCode.Trim() != ""))
        {
            qryType = 20;
        }
        else if ((bname.Trim() == "") && (cityCode.Trim() != ""))
        {
            qryType = 21;
        }
        else if ((bname.Trim() != "") && (cityCode.Trim() == ""))
        {
            qryType = 22;
        }
        if ((bname == "") && (cityCode == ""))
        {
            return null;
        }
        if (qryType != 0)
        {
            DbCommand dbc = db.GetStoredProcCommand("uspGetAllBank");
            if (Request.QueryString.Count > 0 && !string.IsNullOrEmpty(Request.QueryString["id"]) && Request.QueryString["id"].Equals("IFSC"))
            {
                // The cached first table is copied into a new set, so the filter and sort below,
                // and the replacement of Ds, leave the cached object untouched.
                FillBankListByXml();                
                DataTable dtCopy = Ds.Tables[0].Copy();
                Ds = new DataSet();
                Ds.Tables.Add(dtCopy);
            }
            else
            {
                db.AddInParameter(dbc, "@QryType", DbType.Int16, qryType);
                db.AddInParameter(dbc, "@TxtVal", DbType.String, "");
                db.AddInParameter(dbc, "@BankName", DbType.String, bname);
                db.AddInParameter(dbc, "@City", DbType.String, cityCode);
                Ds = COfficeDb.ExecuteDataSet(db, dbc);
            }
            DataView dv = Ds.Tables[0].DefaultView;
            if (Request.QueryString.Count > 0 && !string.IsNullOrEmpty(Request.QueryString["id"]) && Request.QueryString["id"].Equals("IFSC"))
            {
                // IFSC rows are filtered by the LstCity text only; a bank clause may be added
                // below.
                dv.RowFilter = "city='" + (LstCity.Text ?? "").Replace("'", "''") + "' ";
                dv.Sort = "bank,city";            
            }
            else
            {
                // Database rows get display names: bbrcode moves to the first column, banknm is
                // removed, and the other columns are renamed for the grid.
                dv.Table.Columns["bbank"].ColumnName = "Bank";
                dv.RowFilter = "city<>'' ";
                dv.Sort = "bank,city";
                ULC.DefaultSortIndex = "0";
                Ds.Tables[0].Columns["bbrcode"].SetOrdinal(0);
                Ds.Tables[0].Columns.Remove("banknm");
                dv.Table.Columns["bbrcode"].ColumnName = "BSR Code";
                dv.Table.Columns["bbranch"].ColumnName = "Branch";
                dv.Table.Columns["bbnadd"].ColumnName = "Address";
                dv.Table.Columns["bmicr"].ColumnName = "MICR Code";
            }
            if (LstBank.Text != "" && (LstBank.Text ?? "").Trim() != "All")
            {
                // Appends with and, which relies on both branches above having set a filter. A
                // bank of All or a blank bank adds nothing.
                dv.RowFilter += " and bank='" + (LstBank.Text ?? "").Replace("'", "''") + "'";
            }
            if (forJson)
            {
                // JSON mode returns a filtered, sorted copy and skips grid binding.
                return dv.ToTable();
            }
            ULC.DefaultSortIndex = "3";
            ULC.DataSource = dv;
            ULC.GridDataBound();
            if (bFillBank)
            {
                // Resets the filter to the city alone, so the bank list holds each distinct bank
                // of that city rather than only the selected one.
                dv.RowFilter = "city='" + (LstCity.Text ?? "").Replace("'", "''") + "' ";
                DataTable bankDt = dv.ToTable(true, "bank");
                LstBank.DataTextField = "bank";
                LstBank.DataValueField = "bank";
                LstBank.DataSource = bankDt;
                LstBank.DataBind();
            }
        }
        return null;
    }

    /// <summary>
    /// Loads the shared cached set and reads the zip when the cache is empty. File and XML errors
    /// propagate to the caller.
    /// </summary>
    private void FillBankListByXml()
    {
        if (Request.QueryString["reload"] == "true")
        {
            HttpContext.Current.Cache.Remove("BankMICRMaster_Xml");
        }
        if (HttpContext.Current.Cache.Get("BankMICRMaster_Xml") != null)
        {
            Ds = (DataSet)HttpContext.Current.Cache.Get("BankMICRMaster_Xml");
        }
        else
        {
            string ZIPDataFile = Server.MapPath("~/BankMICRMaster_Xml.zip");
            MemoryStream ms = new MemoryStream();
            byte[] data = new byte[4096];
            using (ZipInputStream zis = new ZipInputStream(new FileStream(ZIPDataFile, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                zis.GetNextEntry();
                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zis, ms, data);
                ms.Position = 0;
                zis.Close();
            }
            Ds.ReadXml(ms);
            ms.Close();
            // Column 1 is moved to the front only when the set is read from the zip. A set already
            // cached, possibly by BankMICRList, keeps the order it was stored with.
            Ds.Tables[0].Columns[1].SetOrdinal(0);
            HttpContext.Current.Cache.Add("BankMICRMaster_Xml", Ds, null, DateTime.MaxValue, new TimeSpan(24, 0, 0), System.Web.Caching.CacheItemPriority.Normal, null);
        }
    }
    protected void BtnShow_Click(object sender, EventArgs e)
    {
        ShowBankList(false);
    }
    protected void ULC_Cancel(object sender, EventArgs e)
    {
        // In dialog mode the window closes with returnValue true; otherwise the user returns to
        // BankList.aspx.
        if (Request.QueryString["show"] != null && Request.QueryString["show"] == "dialog")
        {
            ClientScript.RegisterStartupScript(this.GetType(), ClientID, "window.returnValue=true;window.close();", true);
        }
        else
        {
            Response.Redirect("~/Master/CommonBankMaster/BankList.aspx");
        }
    }
    protected void ULC_OK(object sender, EventArgs e)
    {
        // Codes come from the grid selection, or from the posted vlus field for JSON requests.
        string bsRCodes = ULC.SelectedValue;
        if (forJson)
        {
            bsRCodes = Request.Form["vlus"];
        }
        int cnt;
        if (Request.QueryString.Count > 0 && !string.IsNullOrEmpty(Request.QueryString["id"]) && Request.QueryString["id"].Equals("IFSC"))
        {
            FillBankListByXml();
            // IFSC mode sends the full cached rows for the chosen codes as DataSet XML with
            // QryType 88888. The copy keeps the filter off the cached table.
            DataView dv = Ds.Tables[0].Copy().DefaultView;
            dv.RowFilter = "IFSC_Code in (" + ToFilterList(bsRCodes) + ")";            
            DataSet ds=new DataSet();
            ds.Tables.Add(dv.ToTable());
            cnt = dcn.ExecNonQry("uspGetAllBank", "@QryType~@xmlData", 88888, ds.GetXml());
        }
        else
        {
            // Other modes pass the code string unchanged with QryType 88.
            cnt = dcn.ExecNonQry("uspGetAllBank", "@QryType~@AllBSRCode", 88, bsRCodes);
        }
        if (forJson)
        {
            Response.Clear();
            // JSON requests receive the count, and the response ends.
            Response.Write(cnt);
            Response.End();
        }
        {
            if (Request.QueryString["show"] != null && Request.QueryString["show"] == "dialog")
            {
                ClientScript.RegisterStartupScript(this.GetType(), ClientID, "window.returnValue=true;window.close();", true);
            }
            else
            {
                Response.Redirect("BankList.aspx");
            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        ShowBankList(true);
    }
    /// <summary>
    /// Turns a comma list into quoted filter literals. Each item is trimmed, one pair of outer
    /// quotes is removed and doubled quotes are undone, then quotes are doubled again and the item
    /// is wrapped. For example, A1, 'B''2' gives 'A1','B''2'. Null or empty input gives ''.
    /// </summary>
    private static string ToFilterList(string codes)
    {
        List<string> items = new List<string>();
        foreach (string part in (codes ?? "").Split(','))
        {
            string code = part.Trim();
            if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
            {
                code = code.Substring(1, code.Length - 2).Replace("''", "'");
            }
            items.Add("'" + code.Replace("'", "''") + "'");
        }
        return string.Join(",", items.ToArray());
    }
}
