/*
 * Shows an admin page that lists cloud backups fetched from a remote backup service, and answers
 * AJAX calls made to the same page. Page_Load checks that the session belongs to a level-1 user.
 * When the query string has action=ajax, it hands off to populateAjaxRequest, which reads the
 * request body into post_data and then does one of three things, chosen by the id parameter:
 * return account storage data with a base64 PNG pie chart, forward a delete request, or expand a
 * detail string into a table. On a first non-AJAX load, displayList binds full and daily backups
 * to two lists, and the page shows the activation flag and a record count. Every service request
 * carries uid and belvanexHash, and the presence of a nohttps.sync file switches the service URLs
 * to http.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Services;
using System.Web.Services;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CalriMex;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Security;
using System.Globalization;

public partial class Master_BackupRestore_backup_list_cloud : System.Web.UI.Page
{
    /// <summary>
    /// post_data is filled by setPostData before any AJAX branch reads it, and json holds the most
    /// recent raw service response.
    /// </summary>
    string json, post_data;
    NameValueCollection qstr_param;
    /// <summary>
    /// The three colours are used both for the pie slices and for the pie_colors script array, in
    /// the same order: free, used, backup used.
    /// </summary>
    Color color1 = Color.LightGreen;
    Color color2 = Color.LightPink;
    Color color3 = Color.LightSalmon;
    CultureInfo enUS = new CultureInfo("en-US");
    bool isCloudBackupActivated;
    string sBackupSyncSetup;
    int iBackupSyncSetup;
    /// <summary>
    /// ParseExact tries these patterns with the en-US culture when it normalises the expiry dates
    /// in the account-info response.
    /// </summary>
    string[] formatStrings = { "dd/MM/yyyy", "dd/MM/yy", "dd/MMM/yyyy", "MM/dd/yyyy", "yyyy-MM-dd", "dd-MM-yyyy", "dd/MM/yyyy hh:mm:ss", "dd/MM/yyyy HH:mm:ss", "dd-MMM-yy", "dd-MMM-yyyy" };
    private string uid
    {
        get
        {
            // The lowercased, trimmed id is put into the query string of every service call.
            return CalriMex.CMSSettings.CmsUserId.ToLower().Trim();
        }
    }

    private string belvanex
    {
        get
        {
            return CalriMex.CMSSettings.CmsPassword;
        }
    }

    private string belvanexHash
    {
        get
        {
            // Hashes the password wrapped in underscores, so "abc" is hashed as "_abc_".
            // GetStringFromHash returns lowercase hex, which is then uppercased here.
            return GenerateSHA256String("_" + belvanex + "_").ToUpper();
        }
    }

    private string cloudurl
    {
        get
        {
            // The file is checked on every access, so adding or removing it affects the next
            // request without a restart.
            if (File.Exists(Server.MapPath("~/nohttps.sync")))
            {
                return "http://cloud-backup.example/BackupUpload";
            }
            else
            {
                return "https://cloud-backup.example/BackupUpload";
            }
        }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // This only sets the prompt text and does not stop the request; the list itself is skipped
        // further down when either value is empty.
        if (String.IsNullOrEmpty(uid) || String.IsNullOrEmpty(belvanex))
        {
            prompt.InnerText = "CMS Userid/Password is missing.";
        }
        qstr_param = new NameValueCollection(Request.QueryString);
        // AJAX calls repeat the permission check because they return before the first-load block
        // below. Each handled branch ends the response, but an unknown id falls through to the
        // rest of Page_Load.
        if (qstr_param["action"] != null && qstr_param["action"] == "ajax")
        {
            if (Session["userid"] == null || Session["UserLavel"] == null || Session["UserLavel"].ToString() != "1")
            {
                Response.Clear();
                Response.Write("You have no permission to view the Content of this page. Please <a href=\"../../default.aspx\">Click here</a> to goto home.");
                Response.End();
                return;
            }
            populateAjaxRequest();
        }

        CalriMex.CommFunctions.dataConnSQL objCon;
        if (!IsPostBack)
        {
            objCon = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            // The flag is read before the permission check. Any value other than 1 clears the
            // cached setup and the _SwRecord value after getCMSValidation runs.
            sBackupSyncSetup = objCon.ExecSclrQryText("SELECT ISNULL(BackupSyncSetup,0) FROM [dbo].[tblMast_setup]");
            // TryParse leaves 0 when the text is not numeric, so an unreadable flag counts as not
            // activated.
            int.TryParse(sBackupSyncSetup ?? "", out iBackupSyncSetup);
            isCloudBackupActivated = (iBackupSyncSetup == 1);
            if (!isCloudBackupActivated)
            {
                CalriMex.UserPermission.getCMSValidation();
                System.Web.HttpContext.Current.Application["Mast_Setup"] = null;
                CalriMex.UserPermission._SwRecord = string.Empty;
            }
            bool cancel = false;
            if (Session["userid"] == null)
            {
                cancel = true;
            }
            if (Session["UserLavel"] == null || Session["UserLavel"].ToString() != "1")
            {
                cancel = true;
            }
            if (cancel)
            {
                Response.Clear();
                Response.Write("You have no permission to view the Content of this page. Please <a href=\"../../default.aspx\">Click here</a> to goto home.");
                Response.End();
            }
            else
            {
                if (!String.IsNullOrEmpty(uid) && !String.IsNullOrEmpty(belvanex))
                {
                    displayList();
                }
            }

            // The flag is read again after the steps above. Only a value of 1 changes the label;
            // otherwise DivActivated keeps its markup text.
            sBackupSyncSetup = objCon.ExecSclrQryText("SELECT ISNULL(BackupSyncSetup,0) FROM [dbo].[tblMast_setup]");
            iBackupSyncSetup = 0;
            int.TryParse(sBackupSyncSetup ?? "", out iBackupSyncSetup);
            isCloudBackupActivated = (iBackupSyncSetup == 1);
            if (isCloudBackupActivated) DivActivated.InnerText = "Cloud Backup: Activated";
            // Query type 111 is run for the session user, and the scalar result is shown exactly
            // as returned.
            string strDocCount = objCon.ExecSclrQry("uspSyncRecordDetail", "@QryType~@userId", new object[] { 111, Session["userid"] });
            docCountSoftware.InnerText = strDocCount;
        }
        // This runs on every request, postbacks included, so the client script always gets the
        // slice colours in pie order.
        ClientScript.RegisterArrayDeclaration("pie_colors", "\"" + System.Drawing.ColorTranslator.ToHtml(color1) + "\", \""
                                                    + System.Drawing.ColorTranslator.ToHtml(color2) + "\", \""
                                                    + System.Drawing.ColorTranslator.ToHtml(color3) + "\"");
        ClientScript.RegisterHiddenField("cdpit", "y");
    }

    void populateAjaxRequest()
    {
        // The id parameter chooses the operation. An id that matches no branch writes nothing.
        string action = qstr_param["id"];
        // The body is read before branching: deletebkp sends it on as the token, and detailpop
        // parses it as a detail string.
        setPostData();

        if (action == "acntinf")
        {
            CoUserSettings u = new CoUserSettings();
            // The admin user's stored password is decrypted and then URL-escaped so it can go into
            // the query string.
            CoUserSettings.seTtings ustr = u.setUserSetting(u.getUserId("admin"), true);
            string belvanex = OfficeUserLocal.Decrypt((byte[])ustr.droUserDetail["password"]);
            belvanex = Uri.EscapeDataString(belvanex);
            string url = "https://account-service.example/App?action=accountinfo&userid=" + uid + "&loginid=" + ustr.UserLoginId.ToLower().Trim() + "&password=" + belvanex;
            if (File.Exists(Server.MapPath("~/nohttps.sync")))
            {
                url = "http://account-service.example/App?action=accountinfo&userid=" + uid + "&loginid=" + ustr.UserLoginId.ToLower().Trim() + "&password=" + belvanex;
            }

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "Get";
            // GetResponse throws when the service returns an error status. There is no catch here,
            // so the error propagates out of the page.
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream responseStream = res.GetResponseStream())
            {
                json = new StreamReader(responseStream).ReadToEnd();
            }

            JObject jsonb = JsonConvert.DeserializeObject<JObject>(json);

            int i = 0, free = 0;

            // Each storage value is parsed as an integer, divided by 1024 in toGB, and written
            // back with two decimals. For example 10240, 2048 and 1024 become "10.00", "2.00" and
            // "1.00". A value that fails to parse counts as 0.
            int.TryParse(jsonb.Property("StorageAvailable").Value + "", out i);
            jsonb.Property("StorageAvailable").Value = toGB(i).ToString("0.00");
            // free is worked out in the original units as available minus used minus backup used.
            // With the numbers above that is 7168, later shown as "7.00".
            free = i;

            int.TryParse(jsonb.Property("StorageUsed").Value + "", out i);
            jsonb.Property("StorageUsed").Value = toGB(i).ToString("0.00");
            free -= i;

            int.TryParse(jsonb.Property("BackupStorageUsed").Value + "", out i);
            jsonb.Property("BackupStorageUsed").Value = toGB(i).ToString("0.00");
            free -= i;

            DateTime x;
            try
            {
                // If no pattern matches, the catch writes the raw value back as a plain string.
                x = DateTime.ParseExact(jsonb.Property("ExpiryDate").Value.ToObject<string>(), formatStrings, enUS, DateTimeStyles.None);
                jsonb.Property("ExpiryDate").Value = x.ToString("dd/MM/yyyy");
            }
            catch { jsonb.Property("ExpiryDate").Value = jsonb.Property("ExpiryDate").Value.ToObject<string>(); }

            try
            {
                x = DateTime.ParseExact(jsonb.Property("BackupPlanExpiryDate").Value.ToObject<string>(), formatStrings, enUS, DateTimeStyles.None);
                jsonb.Property("BackupPlanExpiryDate").Value = x.ToString("dd/MM/yyyy");
            }
            catch { jsonb.Property("BackupPlanExpiryDate").Value = jsonb.Property("BackupPlanExpiryDate").Value.ToObject<string>(); }

            // These are parsed back from the two-decimal strings just written, so total, su and
            // bsu are already in the divided units.
            float total = Convert.ToSingle(jsonb.Property("StorageAvailable").Value.ToString());
            float su = Convert.ToSingle(jsonb.Property("StorageUsed").Value.ToString());
            float bsu = Convert.ToSingle(jsonb.Property("BackupStorageUsed").Value.ToString());
            float f = total - su - bsu;

            // Each value becomes a percentage of total: 10, 2 and 1 give 70, 20 and 10. A zero
            // total gives NaN or infinity instead of throwing.
            float _sap = ((f / total) * 100);
            float _sup = ((su / total) * 100);
            float _bsup = ((bsu / total) * 100);

            float[] fData = { _sap, _sup, _bsup };
            // The slice order here matches the pie_colors array registered in Page_Load.
            var imbytes = createPie(fData);
            string imgSrc = Convert.ToBase64String(imbytes);
            jsonb.Add("b64pie", imgSrc);
            jsonb.Add("sap", _sap);
            jsonb.Add("sup", _sup);
            jsonb.Add("bsup", _bsup);
            jsonb.Add("total", total);
            jsonb.Add("su", su);
            jsonb.Add("bsu", bsu);
            jsonb.Add("free", toGB(free).ToString("0.00"));

            bool IsExpire = false;
            // The plan counts as expired when the Date header of the service response is later
            // than the plan expiry date. With no expiry date, expire stays "N".
            if (!string.IsNullOrEmpty(jsonb.Property("BackupPlanExpiryDate").Value + ""))
            {
                var ed = Convert.ToDateTime(jsonb.Property("BackupPlanExpiryDate").Value + "");
                var sd = Convert.ToDateTime(res.Headers["Date"]);
                jsonb.Add("ed", ed.ToString("dd/MM/yyyy"));
                jsonb.Add("sd", sd.ToString("dd/MM/yyyy"));
                IsExpire = (sd > ed);
            }

            jsonb.Add("expire", ((IsExpire) ? "Y" : "N"));

            json = JsonConvert.SerializeObject(jsonb);
            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write(json);
            Response.End();
        }
        else if (action == "deletebkp")
        {
            // post_data is passed through unchanged as the token, and the service's JSON reply is
            // returned as it is.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(cloudurl + "?action=deletebackup&userid=" + uid + "&token=" + post_data + "&phash=" + belvanexHash);
            req.Method = "Get";
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            using (Stream responseStream = res.GetResponseStream())
            {
                json = new StreamReader(responseStream).ReadToEnd();
            }
            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write(json);
            Response.End();
        }
        else if (action == "detailpop")
        {
            // post_data holds segments separated by '$', each in the form id:years, with years
            // separated by '-'. A trailing 'e' on a year marks a failed check. For example
            // "1:19-20e" gives 2019 as a success and 2020 as a failure.
            DataTable table = new DataTable("list");
            table.Columns.AddRange(new DataColumn[] 
            {
                new DataColumn("swname", typeof(string)), 
                new DataColumn("dbyear", typeof(string)), 
                new DataColumn("dbccSuccess", typeof(bool))
            });
            foreach (string qs in post_data.Split('$'))
            {
                string[] as1 = qs.Split(':');
                // A segment without exactly one colon is skipped. A non-numeric id or year makes
                // int.Parse throw.
                if (as1.Length == 2)
                {
                    string swname = getSoftwareName(int.Parse(as1[0]));

                    string qy1 = as1[1];
                    string[] tmp3 = qy1.Split('-');
                    foreach (string qy in tmp3)
                    {
                        string qyr = qy;
                        if (qyr.EndsWith("e"))
                        {
                            qyr = qyr.Substring(0, qyr.Length - 1);
                        }
                        DataRow dr = table.NewRow();
                        dr["swname"] = swname;
                        // A year code of 0 or less means every year, and any other code is added
                        // to 2000.
                        if (int.Parse(qyr) > 0)
                        {
                            dr["dbyear"] = (2000 + int.Parse(qyr)) + "";
                        }
                        else
                        {
                            dr["dbyear"] = "All Years";
                        }
                        // The flag is tested on the unstripped value, so only a year code ending
                        // in 'e' is marked as failed.
                        dr["dbccSuccess"] = !qy.EndsWith("e");
                        table.Rows.Add(dr);
                    }

                }
            }
            table.AcceptChanges();
            Response.Clear();
            Response.ContentType = "application/json";
            // Json.NET writes a DataTable as an array with one object per row.
            Response.Write(JsonConvert.SerializeObject(table));
            Response.End();
        }

    }

    /// <summary>
    /// Draws the values as slices of a 200x200 PNG pie. Each slice angle is value / sum * 360, so
    /// the inputs do not need to add up to 100. iClr has three entries, so at most three values can
    /// be drawn.
    /// </summary>
    private byte[] createPie(params float[] iarrPieValues)
    {
        float arrLength = 0.0f;

        // Calculate the total of the values to be in a pie
        foreach (float iPieValue in iarrPieValues)
        {
            // Normalising by the sum turns 70, 20 and 10 into 252, 72 and 36 degrees.
            arrLength = arrLength + iPieValue;
        }

        Color[] iClr = { color1, color2, color3 };

        // Bounding rectangle of the pie
        Rectangle rect = new Rectangle(5, 5, 190, 190);

        // Assigning the bitmap image
        Bitmap objBitmap = new Bitmap(200, 200);

        // Initializing the Graphics
        Graphics objGraphics = Graphics.FromImage(objBitmap);

        // Degree variable
        float fDegree = 0.0f;
        // The slices start at 0 degrees and each one begins where the previous one ended, so
        // together they close the circle.
        float fStartPoint = 0.0f;

        // Filling up the pie
        for (int i = 0; i < iarrPieValues.Length; i++)
        {
            // Calculate the angle for each item to be drawn
            fDegree = iarrPieValues[i] / arrLength * 360.0f;

            //User defined colors to fill the pie
            Brush objBrush = new SolidBrush(iClr[i]);

            // draws a pie from a specified ellipse
            objGraphics.FillPie(objBrush, rect, fStartPoint, fDegree);
            objBrush.Dispose();

            // Add the sum of the fDegree to the variable fStartPoint
            fStartPoint = fStartPoint + fDegree;
        }

        // The graphics object is disposed before saving so that all drawing is finished in the
        // bitmap.
        objGraphics.Dispose();
        MemoryStream imageStream = new MemoryStream();
        objBitmap.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
        objBitmap.Dispose();
        imageStream.Position = 0;
        return imageStream.ToArray();
    }



    /// <summary>
    /// Fetches the backup list from the service and binds it. Full backups go to weeklyList and
    /// daily backups go to dailyList, both oldest first.
    /// </summary>
    void displayList()
    {
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(cloudurl + "?action=getlist&userid=" + uid + "&phash=" + belvanexHash);
        req.Method = "Get";
        HttpWebResponse res = (HttpWebResponse)req.GetResponse();
        using (Stream responseStream = res.GetResponseStream())
        {
            json = new StreamReader(responseStream).ReadToEnd();
        }

        JObject jsonb = JsonConvert.DeserializeObject<JObject>(json);

        DataTable table = new DataTable("list");
        table.Columns.AddRange(new DataColumn[] 
        {
            new DataColumn("name", typeof(string)), 
            new DataColumn("size", typeof(string)), 
            new DataColumn("date", typeof(string)),
            new DataColumn("dateSort", (new DateTime()).GetType()),
            new DataColumn("mdhash", typeof(string)),
            new DataColumn("token", typeof(string)),
            new DataColumn("detail", typeof(string)),
            new DataColumn("Image", typeof(string)),
            new DataColumn("Tooltip", typeof(string))
        });
        // When the reply has no List property, the method returns before binding, so neither list
        // gets new data.
        if (jsonb.Property("List") == null)
        {
            return;
        }
        JArray jsa = (JArray)jsonb.Property("List").Value;
        for (int i = 0; i < jsa.Count; i++)
        {
            JObject jo = (JObject)jsa[i];
            DataRow dr = table.NewRow();
            dr["name"] = ((JValue)jo.Property("FileName").Value).ToString();
            string fname = ((JValue)jo.Property("FileName").Value).ToString();
            // The name is split on '-' and '.'. Part 3 is read as ddMMyy and part 4 as HHmmss, so
            // "full-a-b-150324-093012.zip" gives 15 Mar 2024 09:30:12. A name with fewer parts
            // throws.
            string[] t = fname.Split(new char[] { '-', '.' });
            int day = int.Parse(t[3].Substring(0, 2));
            int month = int.Parse(t[3].Substring(2, 2));
            int year = 2000 + int.Parse(t[3].Substring(4, 2));
            int h = int.Parse(t[4].Substring(0, 2));
            int m = int.Parse(t[4].Substring(2, 2));
            int s = int.Parse(t[4].Substring(4, 2));
            DateTime date = new DateTime(year, month, day, h, m, s);
            long b = 0;
            long.TryParse(((JValue)jo.Property("FileSize").Value).ToString(), out b);
            // The size is converted to binary megabytes and formatted with optional digits:
            // 1572864 bytes gives "1.5", and 0 bytes gives an empty string.
            double mb = ConvertBytesToMegabytes(b);
            dr["size"] = mb.ToString("#.##");
            dr["date"] = date.ToString("dd-MMM-yyyy");
            dr["dateSort"] = date;
            dr["mdhash"] = ((JValue)jo.Property("FileMD5").Value).ToString();
            dr["token"] = ((JValue)jo.Property("Token").Value).ToString();
            dr["detail"] = ((JValue)jo.Property("Detail").Value).ToString();
            string reqIntervention = ((JValue)jo.Property("Detail").Value).ToString();
            // Any 'e' in the detail string marks the backup as a problem, the same marker
            // detailpop reads per year.
            if (reqIntervention.Contains("e"))
            {
                dr["Image"] = "exclamation-circle-icon-16x16.png";
                dr["Tooltip"] = "Backup problem found";
            }
            else
            {
                dr["Image"] = "check-icon-16x16.png";
            }
            table.Rows.Add(dr);
        }
        table.AcceptChanges();
        DataView dv = table.DefaultView;
        // The sort stays in place while the two filters are applied. A name starting with neither
        // full- nor daily- appears in neither list.
        dv.Sort = "dateSort";
        dv.RowFilter = "name like 'full-%'";
        DataTable weeklyTable = dv.ToTable();
        dv.RowFilter = "name like 'daily-%'";
        DataTable dailyTable = dv.ToTable();
        weeklyList.DataSource = weeklyTable;
        weeklyList.DataBind();
        dailyList.DataSource = dailyTable;
        dailyList.DataBind();
    }


    /// <summary>
    /// Maps a numeric id from the detail string to a display name. An id with no case returns null.
    /// </summary>
    string getSoftwareName(int swid)
    {
        string swname = null;
        switch (swid)
        {
            case 12:
                swname = "CompuDms";
                break;
            case 0:
                swname = "CalriMex";
                break;
            case 1:
                swname = "CompuTax";
                break;
            case 17:
                swname = "CompuSft";
                break;
            case 2:
                swname = "CompuTds";
                break;
            case 3:
                swname = "QuareVex";
                break;
            case 99:
                swname = "CompuData";
                break;
            case 4:
                swname = "CompuFbt";
                break;
            case 5:
                swname = "CompuServe";
                break;
            case 6:
                swname = "CyleTec";
                break;
            case 61:
                swname = "CyleTec (Rajasthan)";
                break;
            case 62:
                swname = "CyleTec (Uttar Pradesh)";
                break;
            case 63:
                swname = "CyleTec (Madhya Pradesh)";
                break;
            case 7:
                swname = "CompuROC";
                break;
            case 8:
                swname = "CompuCMA";
                break;
            case 9:
                swname = "CompuCHK";
                break;
            case 10:
                swname = "CompuXBRL";
                break;
            case 11:
                swname = "CompuPay";
                break;
            case 13:
                swname = "CompuForms";
                break;
            case 14:
                swname = "MivaTia";
                break;
            case 15:
                swname = "CompuMail";
                break;
            case 16:
                swname = "CompuGst";
                break;
            case 21:
                swname = "CompuInvoice";
                break;
        }
        return swname;
    }

    /// <summary>
    /// Reads the whole request body as text. The using block disposes the request input stream
    /// afterwards.
    /// </summary>
    void setPostData()
    {
        using (Stream receiveStream = Request.InputStream)
        {
            StreamReader readStream = new StreamReader(receiveStream);
            post_data = readStream.ReadToEnd();
        }
    }
    /// <summary>
    /// Returns the SHA-256 of the UTF-8 bytes as 64 lowercase hex characters.
    /// </summary>
    private string GenerateSHA256String(string inputString)
    {
        SHA256 sha256 = SHA256Managed.Create();
        byte[] bytes = UTF8Encoding.UTF8.GetBytes(inputString);
        byte[] hash = sha256.ComputeHash(bytes);
        return GetStringFromHash(hash);
    }
    /// <summary>
    /// Returns the HMAC-SHA256 of the UTF-8 message, Base64-encoded rather than hex.
    /// </summary>
    private string GenerateHMAC(string message, byte[] key)
    {
        using (HMACSHA256 s = new HMACSHA256(key))
        {
            var messageBytes = UTF8Encoding.UTF8.GetBytes(message);
            var hashmessage = s.ComputeHash(messageBytes);
            return System.Convert.ToBase64String(hashmessage);
        }
    }
    /// <summary>
    /// Each byte becomes two lowercase hex digits, so a 32-byte hash gives 64 characters.
    /// </summary>
    private string GetStringFromHash(byte[] hash)
    {
        StringBuilder result = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            result.Append(hash[i].ToString("x2"));
        }
        return result.ToString();
    }
    /// <summary>
    /// Opens the file read-only while still allowing other readers, and returns its MD5 as Base64,
    /// not as the hex form from GetStringFromHash.
    /// </summary>
    private string FileMD5Hash(string _filePath)
    {
        string retVal = null;
        using (System.IO.FileStream file = new System.IO.FileStream(_filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, 8192))
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            md5.ComputeHash(file);
            file.Close();
            byte[] hash = md5.Hash;
            retVal = Convert.ToBase64String(hash);
        }

        return retVal;
    }
    /// <summary>
    /// Divides by 1024 twice in float arithmetic, so 1048576 bytes gives 1.0.
    /// </summary>
    private double ConvertBytesToMegabytes(long bytes)
    {
        return (bytes / 1024f) / 1024f;
    }
    
    /// <summary>
    /// Divides by 1024; integer arguments convert implicitly to decimal, so the fraction is kept.
    /// </summary>
    private decimal toGB(decimal inMB)
    {
        return inMB / 1024;
    }
}
