/*
 * Reads the ActionType query value in Page_Load and hands the request to one handler, and each
 * handler writes a short plain-text or JSON body and then ends the response. Depending on the
 * action, a handler returns a text file once and then deletes it, returns a helper executable as
 * base64, or returns proxy settings to callers on a private address. The cache actions share
 * entries keyed by an id: gettool and Createcache clear the entry for the session id and return
 * that id, setcache stores a value, Checkcache turns the stored value into a JSON status, and
 * getcache removes the entry. Every handler reads request values from nvc, which Page_Load fills
 * before it dispatches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web;
using System.Collections.Specialized;
using Newtonsoft.Json;
using CalriMex.CommFunctions;
using System.IO;
using System.Configuration;
using CalriMex.Licence;

public partial class ChormePostServices : System.Web.UI.Page
{

    string codeNo = string.Empty;
    string _ActionType = string.Empty;
    NameValueCollection nvc;
    /// <summary>
    /// With this initial value, the S10VAT branches in RUPDCR_ are not taken and the S1040 branch
    /// is.
    /// </summary>
    sSoftwares si = sSoftwares.S1040;
    protected void Page_Load(object sender, EventArgs e)
    {

        // Copies Request.Params, which merges query, form, cookie and server values, into a
        // collection that the handlers can also write, as RUPDCR_ does with Date.
        nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);
        // ActionType comes only from the query string. When it is missing, _ActionType stays
        // empty, no case matches, and the page goes on with normal processing.
        if (Request.QueryString["ActionType"] != null)
        {
            _ActionType = Request.QueryString["ActionType"].ToString();
        }

        // The match is exact and case-sensitive, so "GetTool" reaches the default case.
        switch (_ActionType)
        {
            case "gettool":
                gettool();
                break;
            case "RUPDCR":
                RUPDCR();
                break;
            case "BUSCCR":
                BUSCCR();
                break;
            case "Createcache":
                Createcache();
                break;
            case "setcache":
                setcache();
                break;
            case "getcache":
                getcache();
                break;
            case "Checkcache":
                Checkcache();
                break;
            case "getproxy":
                getProxySetting();
                break;
            default:
                break;        
        }

    }


    /// <summary>
    /// The body is empty unless Licence.IsPrivateIP accepts the remote address and the ProxyAddress
    /// setting exists.
    /// </summary>
    protected void getProxySetting()
    {
        string jsonop = "";
       
        bool IsPrivateIP=Licence.IsPrivateIP(CalriMex.UserPermission.RemoteAddress);
        

        // These two if statements nest without braces, so the block below runs only when both
        // conditions hold.
        if (IsPrivateIP)
        if (ConfigurationManager.AppSettings["ProxyAddress"] != null)
        {
            string paddress = ConfigurationManager.AppSettings["ProxyAddress"].ToString();
            // Only ProxyAddress is checked for null. If ProxyUID or ProxyBELVANEX is absent,
            // AppSettings returns null and ToString throws a NullReferenceException.
            string puid= ConfigurationManager.AppSettings["ProxyUID"].ToString();
            string ppwd = ConfigurationManager.AppSettings["ProxyBELVANEX"].ToString();
            // The three values are joined straight into the JSON text without any escaping.
            jsonop = "{\"ProxyAddress\":\""+ paddress  + "\",\"ProxyUID\":\""+puid+ "\",\"ProxyBELVANEX\":\"" +ppwd+ "\"}";
        }


        Response.Clear();
        Response.Write(jsonop);
        Response.End();
    }

    /// <summary>
    /// Returns pickcpc.txt once. The file is read and then deleted, so the next call gets an empty
    /// body until the file exists again.
    /// </summary>
    protected void RUPDCR()
    {
        string file_response = "";
        if (System.IO.File.Exists(Server.MapPath("pickcpc.txt")))
        {
            file_response = System.IO.File.ReadAllText(Server.MapPath("pickcpc.txt"));
            System.IO.File.Delete(Server.MapPath("pickcpc.txt"));
        }

        WriteToEnd(file_response);


    }
    protected void RUPDCR_()
    {
        int iy = 0;
        // QType is 1 whenever RetId is not the empty string. A missing RetId (null) also gives 1,
        // because null is not equal to "".
        if (nvc["RetId"] != "")
        {
            iy = 1;
        }
        dataConnSQL dcnForm = new dataConnSQL(0, 0);  //always Pickup DB
        DataSet FormDs = dcnForm.FillDataset("usp_Mst_VFormDateEntryByPickUp", "@QType", iy);
        DataView FormView1 = FormDs.Tables[0].DefaultView;
        // The renames let the later filter use Pan and Name for VAT rows as well. Pan and Name are
        // moved to Pan1 and Name1 first, so TIN and BusinessNm can take those names without a
        // duplicate column name.
        if (si == sSoftwares.S10VAT)
        {
            FormView1.Table.Columns["Pan"].ColumnName = "Pan1";
            FormView1.Table.Columns["TIN"].ColumnName = "Pan";
            FormView1.Table.Columns["Name"].ColumnName ="Name1";
            FormView1.Table.Columns["BusinessNm"].ColumnName ="Name";
        }

        // Date must be present, because Equals on a null value throws. An empty Date means no
        // upper date bound.
        if (nvc["Date"].Equals(""))
        {
            nvc["Date"] = "All";
        }
        FormView1.Sort = "Yr,CodeNo,FilingDate,CPCDate";

        // Request values are placed between quotes in the filter text. Example: Date=2023-03-31,
        // DateFrom empty, AssYear=All and CodeNo blank give "SoftwareId=1 and Pan<>''  and
        // CPCDate<='2023-03-31'".
        string grdview = "SoftwareId=1 and Pan<>'' ";

        if (si == sSoftwares.S10VAT)
        {
            grdview = " SoftwareId=6 and Pan<>'' and "+
                "FormNo in ('LTH','CST-01','R10','R11','ETLA','Vat42','R10A') " ;
        }
        // Because Date was already normalized, only "All" skips the upper bound here. VAT rows
        // filter on FilingDate and the others on CPCDate.
        if (!nvc["Date"].Equals("All") && !nvc["Date"].Equals(""))
        {
            if (si == sSoftwares.S10VAT)
            {
                grdview += " and FilingDate<='" + nvc["Date"] + "'";
            }
            else
            {
                grdview += " and CPCDate<='" + nvc["Date"] + "'";
            }
        }

        if (nvc["DateFrom"] != "")
        {
            if (si == sSoftwares.S10VAT)
            {
                grdview += " and FilingDate>='" + nvc["DateFrom"] + "'";
            }
            else
            {
                grdview += " and CPCDate>='" + nvc["DateFrom"] + "'";
            }
        }
        if (nvc["AssYear"] != "All")
        {
            grdview += " and Yr='" + nvc["AssYear"] + "'";
        }
        if (nvc["CodeNo"].Trim() != "")
        {  grdview += " and CodeNo='" + nvc["CodeNo"] + "'";   }

        FormView1.RowFilter = grdview;
        FormView1.Sort = "CodeNo,FilingDate";

  

        // In the S1040 case, a RetId list is added as an IN clause and must be comma-separated
        // values. Without a RetId, the credential completeness condition is added unless chkVal is
        // non-empty.
        if (si==sSoftwares.S1040) 
        {
            if (nvc["RetId"] != "")
            {
                FormView1.RowFilter += " and RetId in (" + nvc["RetId"] + ")";
            }
            else
            {

                if (nvc["chkVal"] == "")
                {
                FormView1.RowFilter += " and len(AckNo)>=14 and userid is not null and userid<>'' and userid<>'PANNOTREQD' and belvanex is not null and belvanex<>'' and dobpwd is not null and dobpwd<>''";
                }
                }
        }

        // Output is written only when RetId is empty. Otherwise the method builds the filter and
        // returns without writing anything.
        if (nvc["RetId"] == "")
        {
            DataSet dsOP = new DataSet("DS");
            if (FormView1.RowFilter == "")
            { FormView1.RowFilter = "1=1 "; }


            FormView1.RowFilter += " and len(AckNo)>=14  and userid is not null and userid<>'' and userid<>'PANNOTREQD' and belvanex is not null and belvanex<>'' and dobpwd is not null and dobpwd<>''";

            dsOP.Tables.Add(FormView1.ToTable("DataIn"));

            // The loop runs backwards, so removing a column does not shift the indexes still to be
            // visited. The tildes around each name stop partial matches such as "Ack".
            for (int iz = dsOP.Tables[0].Columns.Count - 1; iz >= 0; iz--)
            {
                if (!"~AckNo~RetId~dobpwd~UserId~Belvanex~Yr~".Contains("~" + dsOP.Tables[0].Columns[iz].ColumnName + "~"))
                {
                    dsOP.Tables[0].Columns.Remove(dsOP.Tables[0].Columns[iz].ColumnName);
                }
            }
            dsOP.Tables[0].Columns["RetId"].ColumnName = "RECORDID";
            dsOP.Tables[0].Columns["UserId"].ColumnName = "PAN";
            dsOP.Tables[0].Columns["Belvanex"].ColumnName = "BELVANEX";
            dsOP.Tables[0].Columns["dobpwd"].ColumnName = "DOB";
            dsOP.Tables[0].Columns["AckNo"].ColumnName = "ACK";
            dsOP.Tables[0].Columns["Yr"].ColumnName = "YER";

            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Formatting = Newtonsoft.Json.Formatting.None;
            settings.NullValueHandling = NullValueHandling.Include;

            // Newtonsoft writes a DataSet as an object keyed by table name, here {"DataIn":[...]},
            // and nulls are kept.
            string detailsJSONResult = JsonConvert.SerializeObject(dsOP, settings);

            WriteToEnd(detailsJSONResult);
        }

    }

    


    /// <summary>
    /// Uses the same one-time read-then-delete handoff as RUPDCR, with OnITR.txt.
    /// </summary>
    protected void BUSCCR()
    {
        string file_response = "";
        if (System.IO.File.Exists(Server.MapPath("OnITR.txt")))
        {
            file_response = System.IO.File.ReadAllText(Server.MapPath("OnITR.txt"));
            System.IO.File.Delete(Server.MapPath("OnITR.txt"));
        }
        WriteToEnd(file_response);
    }

    protected void gettool()
    {
        // softName is required, because ToString on a missing value throws. ToUpper makes the
        // match case-insensitive, and an unknown name gives an empty body.
        string SoftName = nvc["softName"].ToString().ToUpper();
        string jsonop = "";

        if (SoftName=="NEWTOOL")
        {
             jsonop = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/ChromeHelper.exe")));
        }
        else if (SoftName == "NEWTOOLCONFIG")
        {
            jsonop = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/ChromeHelper.exe.config")));
        }
        else if (SoftName == "NEWTOOLROC")
        {
            jsonop = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/V2/ChromeHelperV2.exe")));
        }
        else if (SoftName == "NEWTOOLCONFIGROC")
        {
            jsonop = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/V2/ChromeHelperV2.exe.config")));
        }
        else if (SoftName == "TAX" || SoftName == "CHALLAN")
        {
            jsonop = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/ITAutoUtility.exe"))); 
        }
        else if (SoftName == "GST" || SoftName == "EWB")
        {
           jsonop = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Master/Common/RenlarelGST_Online.exe")));
        }


        // Any cached value for this session is cleared, so a later Checkcache with the id from the
        // SI header reports notfound until setcache stores a new value.
        string SID = Session.SessionID;

        if (HttpContext.Current.Cache[SID] != null)
        {
            HttpContext.Current.Cache.Remove(SID);
        }

         
        Response.Clear();
        Response.AddHeader("SI", SID);
        Response.Write(jsonop);
        Response.End();
    }

        /// <summary>
        /// Does the same reset as gettool without sending a file, and returns the session id in the
        /// body.
        /// </summary>
        protected void Createcache()
    {
        string SID = Session.SessionID;

        if (HttpContext.Current.Cache[SID] != null)
        {
            HttpContext.Current.Cache.Remove(SID);
        }

        Response.Clear();
        Response.Write(SID);
        Response.End();
    }

    

    protected void setcache()
    {
        string Id = nvc["Id"].ToString();
        // The Cache indexer inserts the value with no expiration and overwrites any earlier value
        // stored under the same Id.
        HttpContext.Current.Cache[Id] = nvc["val"].ToString().Trim();

        // Appends a timestamped line to helperlog.txt after every store.
        File.AppendAllText(Server.MapPath("helperlog.txt"), "\r\n\r\n" + DateTime.Now.ToString("HH:mm:ss fff") + " [Site] "+ HttpContext.Current.Cache[Id].ToString());

        WriteToEnd("Success");
    }

    /// <summary>
    /// Despite its name, this removes the entry and does not return it. Checkcache is the method
    /// that reads the value.
    /// </summary>
    protected void getcache()
    {
        string Id = nvc["Id"].ToString();
        HttpContext.Current.Cache.Remove(Id);
        WriteToEnd("Success");
    }

    /// <summary>
    /// Maps the stored value by its prefix. For example, "start x" gives status start; "done [1,2]"
    /// gives data [1,2] as raw JSON; "done ok" gives data "ok"; and "error a\r\nb" gives msg "a b".
    /// Any other value, or no entry at all, gives notfound.
    /// </summary>
    protected void Checkcache()
    {
        string Id = nvc["Id"].ToString();
        string Status = "{\"status\" :\"notfound\"}";


        if (HttpContext.Current.Cache[Id] != null)
        {
            string valStr = HttpContext.Current.Cache[Id].ToString();

            File.AppendAllText(Server.MapPath("helperlog.txt"), "\r\n\r\n" + DateTime.Now.ToString("HH:mm:ss fff") + " [cache] "+valStr);
            
            if (valStr.StartsWith("start"))
            {
                 Status = "{\"status\" :\"start\"}" ;
            }
            else if (valStr.StartsWith("done"))
            {
                string val = valStr.Substring("done".Length).Trim();

                // A value that starts with { or [ is embedded unquoted, so it has to be valid JSON
                // already.
                if (val.StartsWith("{") || val.StartsWith("["))
                {
                    Status = "{\"status\" :\"done\", \"data\" : " + val + "}";
                }
                else
                {
                    Status = "{\"status\" :\"done\", \"data\" : \"" + val + "\"}";
                }

            }
            else if (valStr.StartsWith("error"))
            {
                // Carriage returns are dropped and line feeds become spaces, so the message stays
                // on one line inside the JSON string.
                string val = valStr.Substring("error".Length).Replace("\r","").Replace("\n"," ").Trim();

                 Status = "{\"status\" :\"error\", \"msg\" : \""+ val+ "\"}" ;
            }
        }
         
        WriteToEnd(Status);
    }
    /// <summary>
    /// Flush sends anything already buffered and Clear drops the rest. Response.End then stops the
    /// request with a ThreadAbortException, so no code after a WriteToEnd call runs.
    /// </summary>
    private void WriteToEnd(string Content)
    {
        Response.Flush();
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
}
