/*
 * Lists bank branches from a zipped XML file that is kept in the application cache, filtered by
 * the City and BankName query values. FillGrid first calls FillBankListByXml, which fills the Ds
 * field from the cache or, when the cache is empty, from the first entry of
 * BankMICRMaster_Xml.zip. FillGrid then filters a view of the first table by city and bank. With
 * RqType GetData the filtered rows go out as JSON and the response ends; otherwise the request is
 * transferred to BankMICRList.htm.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using Newtonsoft.Json;
using System.IO;
using Ionic.Zip;

public partial class Master_CommonBankMaster_BankMICRList : System.Web.UI.Page
{
    private string ct = "";
    private string bn = "";
    dataConnSQL dcn;
    DataSet Ds = new DataSet();
    int qt;
    bool forJson;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Request.QueryString.Count > 0)
        {
            System.Collections.Specialized.NameValueCollection qc = Request.QueryString;
            if (qc["City"] != null)
            {
                ct = qc["City"];
            }
            if (qc["BankName"] != null)
            {
                bn = qc["Bankname"];
            }
            if (!ct.Equals(""))
            {
                qt = 1; //city only
            }
            if (!bn.Equals(""))
            {
                qt = 2; //bank only
            }
            if (!ct.Equals("") && !bn.Equals(""))
            {
                qt = 3; //city & bank
            }
        }
        if (Request.QueryString["RqType"] == "GetData")
        {
            dcn = new dataConnSQL(0, 0);
            forJson = true;
            FillGrid();
        }
        Server.Transfer("BankMICRList.htm");
        dcn = new dataConnSQL(0, 0);
        FillGrid();
        ULC.OnCancelClientClick = "window.returnValue='';window.close();return false;";
        ULC.OnOKClientClick = "return retvlu('" + ULC.HdnSelectClientId + "')";
        ULC.DblClickJsEventGrid = ULC.BtnOkClientId + ".click()";
        ULC.ColumnWidth = "20~15~25~10~10~10";
        ULC.Text = "Search";
    }
    private void FillBankListByXml()
    {
        // reload=true evicts the cached set so that the zip is read again. BankMasterImport uses
        // the same key but moves column 1 to position 0 before caching, so the column order of the
        // cached set depends on which page loaded it.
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
            // A missing file is answered with the plain text FILENA instead of JSON.
            if (!File.Exists(Server.MapPath("~/BankMICRMaster_Xml.zip")))
            {
                Response.Clear();
                Response.Write("FILENA");
                Response.End();
            }
            try
            {
                string ZIPDataFile = Server.MapPath("~/BankMICRMaster_Xml.zip");
                MemoryStream ms = new MemoryStream();
                byte[] data = new byte[4096];
                using (ZipInputStream zis = new ZipInputStream(new FileStream(ZIPDataFile, FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    zis.GetNextEntry();
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zis, ms, data);
                    // Rewinds the copied stream so that ReadXml starts at its beginning.
                    ms.Position = 0;
                    zis.Close();
                }
                Ds.ReadXml(ms);
                ms.Close();
                // The entry has no absolute expiry and a 24-hour sliding window, so it stays while
                // it is read at least once a day. The object itself is stored, so every request
                // shares it.
                HttpContext.Current.Cache.Add("BankMICRMaster_Xml", Ds, null, DateTime.MaxValue, new TimeSpan(24, 0, 0), System.Web.Caching.CacheItemPriority.Normal, null);
            }
            catch (Exception ex)
            {
                // Any read failure is answered with ERROR: followed by the exception message.
                Response.Clear();
                Response.Write("ERROR:" + ex.Message);
                Response.End();
            }
        }
    }
    void FillGrid()
    {
        FillBankListByXml();
        // A new DataView keeps the filter off the shared cached table's DefaultView.
        DataView dv = new DataView(Ds.Tables[0]);
        if (ct.Trim().Length > 0 && bn.Trim().Length >0)
        {
            // Single quotes are doubled for filter syntax, so O'Hare becomes 'O''Hare'. Emptiness
            // is tested on the trimmed text, but the untrimmed value is matched. With neither
            // value given, every row is kept.
            dv.RowFilter = "city = '" + ct.Replace("'", "''") + "' and bank = '" + bn.Replace("'", "''") + "'";
        }
        else if (bn.Trim().Length > 0)
        {
            dv.RowFilter = "bank = '" + bn.Replace("'", "''") + "'";
        }
        else if (ct.Trim().Length > 0)
        {
            dv.RowFilter = "city = '" + ct.Replace("'", "''") + "'";
        }
        if (forJson)
        {
            string json = JsonConvert.SerializeObject(dv.ToTable());
            Response.Clear();
            Response.Write(json);
            Response.End();
        }
        DataSet Ds1 = new DataSet();
        Ds1.Tables.Add(dv.ToTable());
        ULC.DefaultSortIndex = "1";
        ULC.MultiColumnSelectionIndex = "2";
        ULC.EnableViewState = false;
        if (!DBNull.Value.Equals(Ds1))
        {
            if (Ds1.Tables.Count > 0 && Ds1.Tables[0].Rows.Count > 0)
            {

            }
            else
            {
                
                ClientScript.RegisterStartupScript(GetType(),
                                                    this.ClientID, "window.returnValue='';alert('Record Not Available');window.close();", true);
            }
        }
        // Moves original columns 1 and 2 to the end in swapped order, which needs at least seven
        // columns. A B C D E F G first becomes A B D E F G C, then A D E F G C B.
        Ds1.Tables[0].Columns[2].SetOrdinal(6);
        Ds1.Tables[0].Columns[1].SetOrdinal(6);
        ULC.DataSource = Ds1.Tables[0];
        ULC.DataBind();
    }

}
