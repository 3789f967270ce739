/*
 * Reads and edits one setup row that the uspMast_Setup procedure returns, holding a user id, a
 * stored secret, contact numbers, a web path and an update-day code. Page_Load lets a request
 * through only when the session has a "userid" and a UserLavel of "1". A query string with
 * chkUP=yeschk turns the request into a plain-text endpoint: checkUserBelvanex calls
 * CMSSetupUserValidation under CmsWebPath, maps the reply to a message, and the page writes only
 * that message and ends. Otherwise the first load fills the form through FillDefault.
 * btnSave_Click stores the form, then WriteXMLFile rebuilds WebUpdate.xml from the saved row, and
 * the page redirects to BtnExit's URL.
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
using System.Text;
using System.Xml;

public partial class Master_Forms_CMSSetup : System.Web.UI.Page
{
    private CalriMex.CommFunctions.frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] == null)
        {
            Response.Redirect("~/Default.aspx");
            return;
        }
        // Only level "1" may continue, and the check runs before frn is created, so a redirected
        // request reaches none of the later steps.
        if (Session["UserLavel"].ToString() != "1")
        {
            Response.Redirect("~/Default.aspx");
            return;
        }
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        // The form is filled only on the first load, so on a postback the values the user typed
        // are still there when btnSave_Click reads them.
        if (!IsPostBack)
        {
            FillDefault();
        }
        // The first item is hidden only on the client and stays in the list, so the indexes 0, 1
        // and 2 that FillDefault selects still line up with the stored day codes.
        rblWebUpdate.Items[0].Attributes.Add("style", "display:none");       
        if (Request.QueryString.Count > 0)
        {
            System.Collections.Specialized.NameValueCollection nv = Request.QueryString;
            if ((nv["chkUP"] != null))
            {
                if (nv["chkUP"] == "yeschk")
                {
                    string responseMSG = "";
                    // Sent as cmsValue; it stays "-1" unless forsave=1, in which case the weekday
                    // query value is passed through unchanged.
                    string strRadiohidden = "-1";
                    string ForceUpdate = "NO";
                    if (nv["forsave"] == "1")
                        strRadiohidden = nv["weekday"];
                    // The service receives "YESUPDATE" only for forceupdate=1 and "NO" for
                    // anything else, including when the key is absent.
                    if (nv["forceupdate"] == "1")
                        ForceUpdate = "YESUPDATE";
                    WriteLog("CalriMex.CMSSettings.CmsWebPath:" + CalriMex.CMSSettings.CmsWebPath);
                    responseMSG += checkUserBelvanex(nv["usNm"], nv["usPw"], CalriMex.CMSSettings.CmsWebPath, nv["usemail"], nv["uscmobile"], nv["uscphone"], strRadiohidden,ForceUpdate);
                    // Clear drops any page markup already buffered, so the body holds only the
                    // message plus "~". For example, R01 gives "User Available~1~~". End stops the
                    // rest of the page lifecycle.
                    Response.Clear();
                    Response.Write((responseMSG + "~"));
                    Response.End();
                }
                // Any chkUP value other than "yeschk" also returns here, so the client script
                // attributes at the end of Page_Load are not added.
                return;
            }
            if (nv["frpg"] == "def" & !IsPostBack)
            {
                BtnExit.Visible = false;
                BtnExit.Text = "Skip & Proceed >>";
                BtnExit.PostBackUrl = "~/Master/Forms/frmSwitchBoard.aspx";
                // If no file named "otds" exists in this page's folder, the exit goes to
                // DefaultSettings.aspx?frpg=def. btnSave_Click redirects to this same URL after
                // saving.
                if (!System.IO.File.Exists(Server.MapPath("otds")))
                {
                    BtnExit.PostBackUrl = "DefaultSettings.aspx?frpg=def";
                }
                // This overrides the false set above, so CanSkipSetup alone decides whether the
                // skip button shows.
                BtnExit.Visible = CalriMex.CMSSettings.CanSkipSetup;

                // On this first load FillDefault has just filled these boxes from the stored row.
                // When name, email and mobile are all present, setup counts as done: the settings
                // are reset and the user is sent to Default.aspx.
                if ((!(txtUsName.Text.ToString() == "")) && (!(txtEmail.Text.ToString() == "")) && (!(txtCMobile.Text.ToString() == "")))
                {
                    CalriMex.CMSSettings.ResetValues(true);
                    Response.Redirect("~/Default.aspx");
                }
            }

        }


        // These attributes sit outside the postback checks and are added again on every request.
        rblWebUpdate.Attributes.Add("onclick", " setWeekDay('" + rblWebUpdate.ClientID + "','" + ddlWeekDay.ClientID + "')");
        btnTest.Attributes.Add("onclick", "checkUsBelvanexAvailability('" + txtUsName.ClientID + "','" + txtBelvanex.ClientID + "')");
        frn.SetDigitText(txtCMobile);
        txtPhoneNo.ToolTip = CalriMex.CMSSettings.CmsWebPath;
    }
    /// <summary>
    /// Each entry is appended after two line breaks, and AppendAllText creates cmssetuplog.txt
    /// beside the page if it is missing.
    /// </summary>
    private void WriteLog(string sVal)
    {
        string path = Server.MapPath("cmssetuplog.txt");
        System.IO.File.AppendAllText(path, "\r\n\r\n" + sVal);
    }

    /// <summary>
    /// Builds a GET URL with every argument URL-encoded, reads the XML reply and returns a display
    /// string. Any exception from the request, the read or the parse is returned as its Message, so
    /// the caller always gets text.
    /// </summary>
    private string checkUserBelvanex(string usName, string usBelvanex, string sServerURL, string sEmail, string cMobile, string sCPhone, string cmsValue,string ForceUpdate)
    {
        try
        {
            if (!sServerURL.EndsWith("/"))
                sServerURL += "/";

            string sUrl = sServerURL + "CMSSetupUserValidation?sUserId=" + HttpUtility.UrlEncode(usName) + "&sPassword=" + HttpUtility.UrlEncode(usBelvanex) + "&sEmailID=" + HttpUtility.UrlEncode(sEmail) + "&sMobile=" + HttpUtility.UrlEncode(cMobile) + "&sPhone=" + HttpUtility.UrlEncode(sCPhone) + "&cmsValue=" + HttpUtility.UrlEncode(cmsValue) + "&ForceUpdate=" + HttpUtility.UrlEncode(ForceUpdate);
            // The logged copy has the exact "&sPassword=" segment with the encoded value replaced
            // by "****"; the request itself still uses the real value.
            WriteLog("URL :  " + sUrl.Replace("&sPassword=" + HttpUtility.UrlEncode(usBelvanex), "&sPassword=****"));
            try
            {  // Extra code to force tls1.2
                // ServicePointManager is process-wide, so this protocol setting applies to every
                // later outgoing request in the application, not just this one.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sUrl);


            request.Method = "GET";
            string stQ;
            using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
            using (StreamReader readStream = new StreamReader(response.GetResponseStream()))
            {
                stQ = readStream.ReadToEnd();
            }

            string responseFromServer = stQ;

            System.Xml.XmlDocument thisDocument = new System.Xml.XmlDocument();

            thisDocument.Load(new StringReader(responseFromServer));
            // Takes the second top-level node, which is the root element when the reply starts
            // with an XML declaration; its InnerText is the status code.
            XmlNode node = thisDocument.FirstChild.NextSibling;
            responseFromServer = node.InnerText;


            WriteLog("Response :  " + responseFromServer);
            // Only R01 gets the flag 1 between the "~" separators; R02 and R03 get 0. Any other
            // text passes through unchanged.
            switch (responseFromServer)
            {
                case "R01":
                    responseFromServer = "User Available~1~";
                    break;
                case "R02":
                    responseFromServer = "Invalid Password~0~";
                    break;
                case "R03":
                    responseFromServer = "Invalid User Name~0~";
                    break;
            }
            // Any reply containing "Inactive User" becomes a fixed message with no "~flag~" part.
            if (responseFromServer.Contains("Inactive User"))
                responseFromServer = "User De-Activated. Please Contact CYTANEX";
            return responseFromServer;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
    }
    protected void btnTest_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// URL that OpenWindow opens in a new window and that CheckStatus fetches into LtrVl.
    /// </summary>
    string sProgressPath = "";
    private void OpenWindow()
    {
        // The script goes into LtrVl, so the window opens in the browser when the page renders,
        // not on the server.
        string st1 = "<script language=\"javascript\" type=\"text/javascript\" >window.open('";
        st1 = st1 + sProgressPath;
        st1 = st1 + "','');</script>";
        LtrVl.Text = st1;
    }
    private void CheckStatus()
    {
        System.Net.CookieContainer cookies = new System.Net.CookieContainer();

        System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(sProgressPath);
        request.Method = "GET";
        System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
        StreamReader readStream = new StreamReader(response.GetResponseStream());
        string stQ = readStream.ReadToEnd();
        LtrVl.Text = stQ;
    }

    /// <summary>
    /// Resets the settings, then copies the first row of uspMast_Setup into the form. A column is
    /// copied only when it is non-blank, so a blank column leaves its control as it was. Only the
    /// name, secret and web address boxes are cleared beforehand.
    /// </summary>
    private void FillDefault()
    {
        CalriMex.CMSSettings.ResetValues();
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.All, 0);
        DataSet dsData = dcn.FillDataset("uspMast_Setup");
        txtUsName.Text = "";
        txtBelvanex.Text = "";
        txtSupportWebAddress.Text = "";
        if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dsData.Tables[0].Rows[0];
            if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
            {
                txtUsName.Text = dr["cmsUserId"].ToString();
            }
            if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
            {
                // The stored secret is kept in ViewState as "oldBelvanex" and also written into
                // the box's rendered value attribute rather than its Text.
                ViewState.Add("oldBelvanex", dr["cmsBelvanex"].ToString());
            }
            if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
            {
                txtBelvanex.Attributes.Add("value", dr["cmsBelvanex"].ToString());
            }
            if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
            {
                txtEmail.Text = dr["cmsEmail"].ToString();
            }
            if (dr["cmscPhone"] != null && dr["cmscPhone"].ToString().Trim() != "")
            {
                txtPhoneNo.Text = dr["cmscPhone"].ToString();
            }
            if (dr["CmsMobile"] != null && dr["CmsMobile"].ToString().Trim() != "")
            {
                txtCMobile.Text = dr["CmsMobile"].ToString();
            }

            // A number stored only as a phone is moved into the mobile box. For example, CmsMobile
            // "" and cmscPhone "12345" gives mobile "12345" and an empty phone.
            if (txtCMobile.Text == "" && txtPhoneNo.Text != "")
            {
                txtCMobile.Text = txtPhoneNo.Text;
                txtPhoneNo.Text = "";
            }


            
            if (dr["cmsWebPath"] != null && dr["cmsWebPath"].ToString().Trim() != "")
            {
                txtSupportWebAddress.Text = dr["cmsWebPath"].ToString();
            }
            if (dr["webupdateday"] != null && dr["webupdateday"].ToString().Trim() != "")
            {
                // Code 0 selects the hidden first item and code 9 selects the second. Codes 1 to 8
                // select the third item, pick the matching ddlWeekDay value and enable it, so
                // ddlWeekDay must hold an item with that value. Any other code leaves no selection
                // and the dropdown disabled.
                int cmsDay = Convert.ToInt16(dr["webupdateday"]);
                ddlWeekDay.Enabled = false;
                rblWebUpdate.SelectedIndex = -1;
                if (cmsDay == 0)
                    rblWebUpdate.SelectedIndex = 0;
                if (cmsDay == 9)
                    rblWebUpdate.SelectedIndex = 1;
                if (cmsDay > 0 && cmsDay < 9)
                {

                    rblWebUpdate.SelectedIndex = 2;
                    ddlWeekDay.Items.FindByValue(cmsDay.ToString()).Selected = true;
                    ddlWeekDay.Enabled = true;
                }


            }

        }

    }
    /// <summary>
    /// The day code comes from the radio value, and a value of 1 means the weekday dropdown
    /// supplies it. For example, radio "1" with dropdown "3" stores 3.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.All, 0);
        int cmsDay = 9;
        cmsDay = Convert.ToInt16(rblWebUpdate.SelectedValue);
        if (cmsDay == 1)
        {
            cmsDay = Convert.ToInt16(ddlWeekDay.SelectedValue);
        }
        // The "~"-separated parameter names pair up, in order, with the values that follow; @QType
        // 5 is passed with the form fields.
        dcn.ExecNonQry("uspMast_Setup", "@cmsUs~@cmsPw~@cmsPath~@QType~@cmsMail~@cmsCPhone~@webupdateday~@cmsMobile", txtUsName.Text, txtBelvanex.Text, txtSupportWebAddress.Text, 5, txtEmail.Text, txtPhoneNo.Text, cmsDay, txtCMobile.Text);

        CalriMex.CMSSettings.ResetValues(false);
        // Runs after the save, so the XML is built from what the procedure actually stored rather
        // than from the form.
        WriteXMLFile();
        Response.Redirect(BtnExit.PostBackUrl);
    }
    /// <summary>
    /// Rebuilds WebUpdate.xml from the saved setup row. It keeps only the proxy value from the
    /// existing file, and the whole file is rewritten.
    /// </summary>
    private void WriteXMLFile()
    {
        string strPath = Server.MapPath("~/WebUpdate.xml");
        string strContents = "";
        string luser = "";
        string lpassword = "";
        string lemail = "";
        string lfrequency = "";
        // Stays "0" when the file is missing, fails to load or has no proxy element.
        string proxypwd = "0";

        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.All, 0);
        DataSet dsData = dcn.FillDataset("uspMast_Setup");
        if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dsData.Tables[0].Rows[0];
            if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
            {
                luser = dr["cmsUserId"].ToString();
            }
            if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
            {
                lpassword = dr["cmsBelvanex"].ToString();
            }
            if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
            {
                lemail = dr["cmsEmail"].ToString();
            }
            if (dr["webupdateday"] != null && dr["webupdateday"].ToString().Trim() != "")
            {
                lfrequency = dr["webupdateday"].ToString();
            }
        }

        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        if (File.Exists(strPath))
        {
            try
            {
                LtrVl.Text = "";
                doc.Load(strPath);
                bool ok = true;
                int counter = 0;
                // Walks the children of the second top-level node, the parameters element when the
                // file starts with a declaration. If several proxy children exist, the last one
                // wins. Exceptions are swallowed and whatever value was found so far is kept.
                while (ok)
                {
                    if (doc.ChildNodes[1].ChildNodes.Count > counter)
                    {
                        if (doc.ChildNodes[1].ChildNodes[counter].LocalName == "proxy")
                        {
                            proxypwd = doc.ChildNodes[1].ChildNodes[counter].InnerText.ToString();
                        }
                        counter += 1;
                    }
                    else
                    {
                        ok = false;
                    }
                }
            }
            catch
            {
            }
        }
        // The trimmed secret is encoded with the system default code page and then Base64, which
        // needs no XML escaping. For example, "abc" becomes "YWJj".
        byte[] bytesToEncode = Encoding.Default.GetBytes(lpassword.Trim());
        lpassword = Convert.ToBase64String(bytesToEncode);
        strContents = "<?xml version=\"1.0\"?><parameters><user>{0}</user><password>{1}</password><email>{2}</email><proxy>{3}</proxy><frequency>{4}</frequency></parameters>";
        // User, email and proxy are escaped for XML, while the frequency is inserted as stored.
        strContents = String.Format(strContents, System.Security.SecurityElement.Escape(luser), lpassword, System.Security.SecurityElement.Escape(lemail), System.Security.SecurityElement.Escape(proxypwd), lfrequency);
        // This StreamWriter constructor overwrites an existing file rather than appending.
        System.IO.StreamWriter wr = new System.IO.StreamWriter(strPath);
        wr.Write(strContents);
        wr.Close();
    }
}
