/*
 * Serves a maintenance page that either shows the last update error or answers AJAX calls.
 * Page_Load checks for an error file and an update archive first. If both exist, it shows the
 * error and skips everything else. Otherwise, requests whose type is ajax go to getLicence or
 * ReadFile, and both write their own response and end the request. getLicence fills the shared
 * field j through AddJObjectProperty and then serializes it. A normal page load only toggles
 * paneExt.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Specialized;
using System.Data;
using CalriMex;

public partial class CalriMexV2_BatchUpdateSelection : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Copy of the query string, filled at the start of every Page_Load before any value is read.
    /// </summary>
    private NameValueCollection Qs;
    /// <summary>
    /// JSON accumulator shared by getLicence and AddJObjectProperty; getLicence must create it
    /// before any property is added.
    /// </summary>
    private JObject j;
    protected System.Web.UI.HtmlControls.HtmlLink lnkCssTheme;
    protected Panel paneExt;
    protected TextBox textLUE;
    protected Panel LastUpdateError;
    protected Panel softList;
    protected Panel btnsList;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    private String ueFile { get { return Server.MapPath("~/LastUpdateError.txt"); } }
    private String duFile { get { return Server.MapPath("~/DownloadedUpdates.zip"); } }
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    protected void Page_Load(Object sender, EventArgs e) {
        Qs = new NameValueCollection(Request.QueryString);

        // A missing type counts as not AJAX, and the compare ignores case, so "AJAX" and "ajax"
        // both match.
        Boolean isAjax = Qs["type"] != null ? Qs["type"].ToLower() == "Ajax".ToLower() : false;

         // The error branch returns before the AJAX dispatch, so while both files exist AJAX calls
         // get the error page markup, not data.
         if (File.Exists(ueFile) && File.Exists(duFile)) {
            textLUE.Text = File.ReadAllText(ueFile);
            LastUpdateError.Visible = true;
            softList.Visible = btnsList.Visible = false;
            return;
        } else if (isAjax) {
            // An AJAX request must carry action; without it ToLower is called on null and throws.
            string Action = Qs["action"].ToLower();
            switch(Action) {
                case "licence":
                    getLicence();
                    break;
                case "readfile":
                    ReadFile();
                    break;
                // Response.End aborts the request, so for every AJAX action the IsPostBack code
                // below is not reached.
                default:
                    Response.Clear();
                    Response.Write("Hey! you there...");
                    Response.End();
                    break;
            }
        }
        
        if (!IsPostBack) {
            // Only set on the first load; postbacks keep the visibility stored in view state.
            paneExt.Visible = File.Exists(duFile);
        }
    }

    private void ReadFile() {
        string postData = null;
        using (Stream receiveStream = Request.InputStream) {
            postData = new StreamReader(receiveStream).ReadToEnd();
        }
        // The body must be a JSON object with a key property holding a Base64 string of ASCII
        // text; the decoded text is passed to Server.MapPath as a virtual path.
        JObject data = JsonConvert.DeserializeObject<JObject>(postData);
        string fileName = data.Property("key").Value.ToObject<string>();
        fileName = Encoding.ASCII.GetString(Convert.FromBase64String(fileName));
        string path = Server.MapPath(fileName);

        Response.Clear();
        if (File.Exists(path)) {
            Response.Write(File.ReadAllText(path));
        } else {
            // A missing file yields an empty body, not an error status.
            Response.Write("");
        }
        Response.End();
    }

    private void getLicence() {
        String ApkCMA = string.Empty;
        // Any exception while reading the settings leaves ApkCMA empty, so the VatApp case then
        // adds no keys.
        try {
            var index = CoSettings.BackupSettingIndex;
    	    ApkCMA = CoSettings.BackupSettingVATApp;
        } catch {
            ApkCMA = string.Empty;
        }

        // The static licence path has to be set before getInstalledSwYearWin runs.
        CalriMex.UserPermission.sLicPath = Server.MapPath("~/LicenceKeys.xml");
        DataTable dtSoftSerial = CalriMex.UserPermission.getInstalledSwYearWin();

        j = new JObject();
        foreach (DataRow dr in dtSoftSerial.Rows) {
            Int32 tId = 0;
			// A null or non-numeric SoftwareId leaves tId at 0.
			Int32.TryParse(dr["SoftwareId"] + string.Empty, out tId);
            switch (tId)
            {
                case Softwares.TaxApp:
                    AddJObjectProperty("1", "y");   //calrimex allY
                    break;

                case Softwares.GrpCmpTax:
                    AddJObjectProperty("1", "y");   //calrimex allY
                    AddJObjectProperty("2", "y");   //deskbase allY
                    break;

                case Softwares.TdsApp:
                    AddJObjectProperty("3", "y");   //tds
                    break;

                case Softwares.BalApp:
                    AddJObjectProperty("4", "y");   //bal
                    break;

                case Softwares.FbtApp:
                    AddJObjectProperty("5", "y");   //fbt
                    break;

                case Softwares.VatApp:
                    // Each digit found in ApkCMA adds its own key, so a value of "13" adds "61"
                    // and "63".
                    if (ApkCMA.Contains("1")) {
                        AddJObjectProperty("61", "y");  //cma-v1
                    }
                    if (ApkCMA.Contains("2")) {
                        AddJObjectProperty("62", "y");  //cma-v2
                    }
                    if (ApkCMA.Contains("3")) {
                        AddJObjectProperty("63", "y");  //cma-v3
                    }
                    break;

                case Softwares.ServTaxApp:
                    AddJObjectProperty("7", "y");  //servetax
                    break;

                case Softwares.RocApp:
                    AddJObjectProperty("8", "y");   //roc
                    break;

                case Softwares.CheckApp:
                    AddJObjectProperty("9", "y");   //check
                    break;

                case Softwares.XbrlApp:
                    AddJObjectProperty("10", "y");  //xbrlapp not in payroll
                    break;

                case Softwares.GrpCmpPay:
                    AddJObjectProperty("11", "y");  //paygroup
                    AddJObjectProperty("1", "y");   //calrimex allY
                    AddJObjectProperty("2", "y");   //deskbase allY
                    break;
                                
                case Softwares.PayRollApp:
                    AddJObjectProperty("12", "y");  //payapp
                    break;
                
                case Softwares.GstApp:
                    AddJObjectProperty("16", "y");   //GST tmpl
                    break;

            }
        }
        
        // Added after the loop, so the result always contains "0", even when no rows matched.
        AddJObjectProperty("0", "y");   //Masterdb no  one ever deactivates it
                
        Response.Clear();
        Response.ContentType = "application/json";
        Response.Write(JsonConvert.SerializeObject(j));
        Response.End();
    }

    /// <summary>
    /// Adds the property or overwrites it, so rows that repeat a key (TaxApp and GrpCmpTax both set
    /// "1") never cause a duplicate-key exception.
    /// </summary>
    private void AddJObjectProperty(String PropertyName, JToken value) {
        if (j.Property(PropertyName) == null)
        {
            j.Add(PropertyName, value);
        }
        else
        {
            j[PropertyName] = value;
        }
    }

}
