/*
 * Installs a software licence from a three-part serial, typed in or fetched from the online
 * service. Page_Load loads the setup values, shows the machine code and applies the decrypted
 * query string. With getAuto=yes it runs Button3_Click at once. Button3_Click gets a '~'-separated
 * reply from getOnlineSecurityCode, puts the serial parts into the boxes and calls Button2_Click.
 * Button2_Click installs the serial, records it through the stored procedure and builds a client
 * script. WriteError appends every attempt to LicInstStatus.txt. In getAuto mode the script text
 * itself becomes the whole response.
 */
using System;
using System.Configuration;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Xml;
using System.Net;
using System.IO;
using CalriMex;

public partial class Master_Licence_FrmSwLicence : System.Web.UI.Page
{
    NameValueCollection qs;

    /// <summary>
    /// Set by getOnlineSecurityCode when the service call succeeds, and set again by Button3_Click
    /// from the full returned string.
    /// </summary>
    string[] resultStr;
    private CalriMex.CommFunctions.frontEndFunctions frn;
    CalriMex.CommFunctions.dataConnSQL dcn = null;
    /// <summary>
    /// When true, Button2_Click and Button3_Click write their script as the raw response and end it
    /// instead of registering it.
    /// </summary>
    bool getAuto = false;
    bool isErrorOccure = false;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // The online panel follows the posted state of chkOnline on every request.
        Panel1.Enabled = chkOnline.Checked;
        FillDefault();
        sResponseResult = "";
        string sMachineCode = "";
        sMachineCode = CalriMex.Licence.Licence.GetMachineCode();
        // When the machine code starts with "C" and serial3.bin does not exist, the file is
        // created and the code is read again.
        if (sMachineCode.ToUpper().StartsWith("C"))
        {
            if (System.IO.File.Exists(Server.MapPath("~/serial3.bin")) == false)
            {
                System.IO.File.Create(Server.MapPath("~/serial3.bin"));
                sMachineCode = CalriMex.Licence.Licence.GetMachineCode();
            }
        }

        Label1.Text = sMachineCode;
        qs = frn.FQSDecrypt((Request.QueryString));        
        Button1.Attributes.Add("onclick", "window.close();return false;");
        if (qs != null && qs.Count > 0)
        {
            // A first decoded value of "0" leaves TD1 shown. Any other value hides it and, on the
            // first load, selects the software with that value.
            if (qs[0].ToString().Equals("0") == false)
            {
                TD1.Style.Add(HtmlTextWriterStyle.Display, "none");
                if (IsPostBack == false)
                {
                    DropDownList1.Items.FindByValue( qs[0].ToString()).Selected = true;
                }
            }
        }
        // Each key box passes the ClientID of the next box, and finally of Button2, to the
        // client-side set4 function on keydown.
        TextBox1.Attributes.Add("onkeydown", "set4('" + TextBox2.ClientID + "')");
        TextBox2.Attributes.Add("onkeydown", "set4('" + TextBox3.ClientID + "')");
        TextBox3.Attributes.Add("onkeydown", "set4('" + Button2.ClientID + "')");
        if (IsPostBack == false)
        {
            fillCDKey();
        }
        SW.Text = "For : " + DropDownList1.SelectedItem.Text;

        // Checked on every load, postbacks included, so each request with getAuto=yes fetches and
        // installs again.
        if (qs["getAuto"] == "yes")
        {
            getAuto = true;
            Button3_Click(sender, e);
        }
    }

    /// <summary>
    /// Copies each non-blank field of the first Mast_Setup row into its box. Only the user,
    /// cmsBelvanex and web address boxes are cleared first. The email and phone boxes keep their
    /// posted text when the stored field is blank.
    /// </summary>
    private void FillDefault()
    {
        System.Data.DataSet dskeyVal = default(System.Data.DataSet);
        dskeyVal = CalriMex.CMSSettings.Mast_Setup();
        txtUsName.Text = "";
        txtBelvanex.Text = "";
        txtSupportWebAddress.Text = "";
        if ((dskeyVal != null && dskeyVal.Tables.Count > 0 && dskeyVal.Tables[0].Rows.Count > 0))
        {
            DataRow drow = dskeyVal.Tables[0].Rows[0];
            if (!(drow["cmsUserId"] == null || drow["cmsUserId"].ToString().Trim() == ""))
            {
                txtUsName.Text = drow["cmsUserId"].ToString();
            }
            if (!(drow["cmsBelvanex"] == null || drow["cmsBelvanex"].ToString().Trim() == ""))
            {
                txtBelvanex.Text = drow["cmsBelvanex"].ToString();
            }
            if (!(drow["cmsEmail"] == null || drow["cmsEmail"].ToString().Trim() == ""))
            {
                txtEmail.Text = drow["cmsEmail"].ToString();
            }
            if (!(drow["cmscPhone"] == null || drow["cmscPhone"].ToString().Trim() == ""))
            {
                txtCMobile.Text = drow["cmscPhone"].ToString();
            }
            if (!(drow["cmsWebPath"] == null || drow["cmsWebPath"].ToString().Trim() == ""))
            {
                txtSupportWebAddress.Text = drow["cmsWebPath"].ToString();
            }
        }
        // Without both a user id and a cmsBelvanex value, the online panel is hidden and the user
        // is sent to the setup.
        if (txtUsName.Text.Trim() == "" || txtBelvanex.Text.Trim() == "")
        {
            Panel1.Visible = false;
            Label2.Text = "Please Setup CMS Setting from CMS Setup";
        }
        else
        {
            Panel1.Visible = true;
            Label2.Text = "";
        }
    }

    /// <summary>
    /// Calls ReturnCodeOnline by GET and returns the inner text of the reply's second XML node with
    /// "~" and the encrypted masked URL appended. A reply "R01~AAAA-BBBB-CCCC~88" comes back as
    /// "R01~AAAA-BBBB-CCCC~88~" followed by the encrypted URL.
    /// </summary>
    private String getOnlineSecurityCode(String usName, String usBelvanex, String sServerURL, string sEmail, string sCPhone, string sAddCopy, string sSoftId, string sMachineCode, string sSoftType)
    {
        String sMsg = "";
        string URL = "";
        string sLogURL = "";
        try
        {

            if (sServerURL.EndsWith("/") == false)
            {
                sServerURL = (sServerURL + "/");
            }
            // Only this value is escaped, so the masking below looks for the escaped form that the
            // URL holds.
            usBelvanex = Uri.EscapeDataString(usBelvanex);
            URL = (sServerURL + "ReturnCodeOnline?spUser=" + usName + "&spBelvanex=" + usBelvanex + "&spEmail=" + sEmail + "&spCMObile=" + sCPhone + "&bpAddCopy=" + sAddCopy + "&npSoftID=" + sSoftId + "&spCompCode=" + sMachineCode + "&spSoftType=" + sSoftType + "");
            sLogURL = URL.Replace("&spBelvanex=" + usBelvanex + "&", "&spBelvanex=****&");
            HttpWebRequest httpWebRequest = ((HttpWebRequest)(WebRequest.Create(URL)));
            httpWebRequest.Proxy = WebProxy.GetDefaultProxy();
            httpWebRequest.Method = "GET";
            HttpWebResponse httpWebResponse = ((HttpWebResponse)(httpWebRequest.GetResponse()));
            StreamReader strmReader = new StreamReader(httpWebResponse.GetResponseStream());
            String xmlResponse = strmReader.ReadToEnd();
            sMsg = xmlResponse;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(new StringReader(sMsg));
            XmlNode node = doc.FirstChild.NextSibling;
            sMsg = node.InnerText;
            this.sResponseResult = sMsg;
            this.resultStr = sMsg.Split('~');
        }
        catch (System.Exception exc)
        {
            // After a failure the first field holds the exception message, not a result code, so
            // Button3_Click takes its failure path.
            sMsg = exc.Message + "~" + exc.Message;
        }
        sMsg = sMsg + "~" + frn.FQSEncrypt(sLogURL);
        return sMsg;
    }

    private String sResponseResult = "";
    protected void Button2_Click(object sender, EventArgs e)
    {
        string sFolderName = "";
        string sI1 = "";
        string sI2 = "";
        // The licence file path is resolved two folders above this page.
        sFolderName = Server.MapPath("../../LicenceKeys.xml");
        // The three box parts are joined with no separator to form the serial.
        string sKey = TextBox1.Text + TextBox2.Text + TextBox3.Text;
        int iSwId = 0;
        iSwId = System.Convert.ToInt16(DropDownList1.SelectedValue);
        if (DropDownList1.SelectedIndex == 0 || DropDownList1.SelectedIndex == 5)
        {
            int iswt123 = CalriMex.UserPermission.DeploymentYear - 1;
            string sprevl = iswt123.ToString();
        }
        else
        {
            int iswidsss = CalriMex.UserPermission.DeploymentYear;
            string scurrent = iswidsss.ToString();
        }
        bool iStatus = CalriMex.Licence.Licence.CheckSerialAndInstallLicence(sFolderName, sKey, iSwId);
        // CDKey_g is read after the install call and becomes the key stored below.
        sI2 = CalriMex.Licence.Licence.CDKey_g;
        string cdKey = txtCDKey.Text.Trim();
        sI1 = Label1.Text;

        string doOnFail = "";
        if (iStatus)
        {
            doOnFail = "call(1,'" + iSwId.ToString() + "','Successfully Installed');";
            CalriMex.UserPermission.SetLicence = true;
            if (CalriMex.CoSettings.IsTMPLApplicable == false)
            {
                CalriMex.UserPermission.SetLicenceInstalled = true;
            }
            CalriMex.UserPermission.SetLicenceInSession();
            DataTable dtht123 = CalriMex.UserPermission.getInstalledSwYear();
            DataView dv3344 = dtht123.DefaultView;
            // The soft_catgry value depends only on whether any installed software row has
            // NetWorkType=2.
            dv3344.RowFilter = "NetWorkType=2";
            if (dv3344.Count > 0)
            {
                dcn.ExecNonQryText("update tblmast_setup set soft_catgry='122329'");
            }
            else
            {
                dcn.ExecNonQryText("update tblmast_setup set soft_catgry='125221'");
            }
            // cdKey takes the installed key, so the UserCDKey stored by QType 1 is the key
            // returned by the install, not the text in txtCDKey.
            cdKey = sI2;
            // Saves the SwId, the encrypted key, the machine code from Label1, the plain key and
            // the install date in dd-MMM-yyyy form. The cached licence data is then reloaded.
            dcn.ExecNonQry("usp_Mst_LicenceInfo", "@QType~@SwId~@ProcCDKey~@MachineID~@UserCDKey~@InstallDate", 1, iSwId, frn.FQSEncrypt(sI2), sI1, cdKey, System.DateTime.Now.ToString("dd-MMM-yyyy"));
            CalriMex.UserPermission.ResetLicenceKey = true;
            CalriMex.UserPermission.GetDBLicenceInfo();
            // The messages are checked in order: temporary licence, then old-licence warning, then
            // the ZZZZZ-excluded cases. If none matches, the call(1,...) script set above stays.
            if (CalriMex.Licence.Licence.TemporaryLicence)
            {
                doOnFail = "call(3,'" + iSwId.ToString() + "','Temporary Licence Successfully Installed');window.close();";
            }
            else if (CalriMex.Licence.Licence.ShowOldLicenseWarning)
            {
                // The message names InstalledLicenseYear and the year after it, computed as
                // Convert.ToInt32 plus one. The \\n pairs reach the script as newline escapes.
                doOnFail = "call(4,'" + iSwId.ToString() + "','Licence Successfully Installed for the year :" + CalriMex.Licence.Licence.InstalledLicenseYear + " \\n\\nSoftware for the year " + (Convert.ToInt32(CalriMex.Licence.Licence.InstalledLicenseYear) + 1).ToString() + " is also available \\n\\nPlease Contact Support Desk');window.close();";
            }
            else if (sI2.ToUpper().Trim().Equals("ZZZZZ") == false && cdKey.Trim() == "")
            {
                doOnFail = "call(2,'" + iSwId.ToString() + "','Successfully Installed');";
            }
            else if (sI2.ToUpper().Trim().Equals("ZZZZZ") == false && cdKey.Trim().Equals(sI2.Trim()) == false)
            {
                doOnFail = "call(5,'" + iSwId.ToString() + "','Successfully Installed');";
            }
            else if (sI2.ToUpper().Trim().Equals("ZZZZZ") == false && cdKey.Trim().Equals(sI2.Trim()) == true && bUpdateFlag == true)
            {
                doOnFail = "call(1,'" + iSwId.ToString() + "','Successfully Installed');";
            }

        }
        else
        {
            doOnFail = "alert('Wrong Key');";

            // A non-empty LastError replaces "Wrong Key" with the error text and the temporary-key
            // detail, each encoded for JavaScript.
            if (CalriMex.Licence.Licence.LastError != "")
            {
                doOnFail = "alert('Error occure during Licence Installation \\n\\n" + HttpUtility.JavaScriptStringEncode(CalriMex.Licence.Licence.LastError) + "\\n" + HttpUtility.JavaScriptStringEncode(CalriMex.Licence.Licence.LastErrorTempKeyUsed) + "');";
            }
        }

        // The log is written before the getAuto exit, so automatic runs are recorded too.
        WriteError(doOnFail);
        if (getAuto)
        {
            Response.Clear();
            Response.Write(doOnFail);
            // Ends the request here, so SetSwStatusString and the script registration below do not
            // run in getAuto mode.
            Response.End();
        }
        CalriMex.UserPermission.SetSwStatusString();
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, doOnFail, true);
        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, doOnFail, true);
        
    }

    /// <summary>
    /// Appends one block between ST: and ND: lines with the software name, a 12-hour timestamp and
    /// the text. "alert('Wrong Key');" is logged as "('Wrong Key');".
    /// </summary>
    private void WriteError(string sValUe)
    {
        StreamWriter sw = new StreamWriter(Server.MapPath("~/LicInstStatus.txt"), true);
        sValUe = sValUe.Replace("alert", "");
        sValUe = sValUe.Replace("window.close();", "");
        sw.WriteLine("ST:");
        sw.WriteLine("Selected Software:" + this.DropDownList1.SelectedItem.Text);
        sw.WriteLine("___  Try on :   " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + "  ___");
        sw.WriteLine(sValUe);
        sw.WriteLine("ND:");
        sw.Close();
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        bUpdateFlag = false;
        string response = "";
        // The slash is added to the displayed support address. The request itself uses
        // CMSSettings.CmsWebPath, which getOnlineSecurityCode normalises.
        if (txtSupportWebAddress.Text.Trim().EndsWith("/") == false)
        {
            txtSupportWebAddress.Text = txtSupportWebAddress.Text + "/";
        }
        // The add-copy flag goes as "True" or "False", and the software type is always "2".
        response = getOnlineSecurityCode(txtUsName.Text, txtBelvanex.Text, CalriMex.CMSSettings.CmsWebPath, txtEmail.Text, txtCMobile.Text, chkAddCopy.Checked.ToString(), DropDownList1.SelectedItem.Value, Label1.Text, "2");
        this.resultStr = response.Split('~');
        if (resultStr[0] == "R01")
        {
            // The serial is split on '-'. "AAAA-BBBB-CCCC" fills all three boxes; a two-part
            // serial leaves TextBox3 as it was.
            string[] strarray = resultStr[1].Split('-');
            TextBox1.Text = strarray[0];
            TextBox2.Text = strarray[1];
            if (strarray.Length > 2)
                TextBox3.Text = strarray[2];

            if (this.resultStr.Length >= 3)
            {
                // Result code 88, 87 or 89 sets bUpdateFlag, which the last success case in
                // Button2_Click tests.
                if (this.resultStr[2].Equals("88") || this.resultStr[2].Equals("87") || this.resultStr[2].Equals("89"))
                {
                    this.bUpdateFlag = true;
                }
            }
            // Installs in the same request. In getAuto mode Button2_Click ends the response, so
            // the log line after it is written only in normal mode.
            Button2_Click(sender, e);
            WriteError("Retrived Code For " + DropDownList1.SelectedItem.Text + " By Web Service Software Successfully Installed");
        }
        else
        {
            // R06 and R08 get the same text, and R04 gets a due-date text. Any other code keeps
            // the text the service or the exception returned.
            if (resultStr[0] == "R06")
            {
                resultStr[1] = "User have no subscription for this software.";
            }
            else if (resultStr[0] == "R08")
            {
                resultStr[1] = "User have no subscription for this software.";
            }
            else if (resultStr[0] == "R04")
            {
                resultStr[1] = "Subscription/Update for selected software is due.";
            }

            // The message is appended to whatever Label2 already holds, and the code goes in its
            // tooltip.
            Label2.Text += resultStr[1];
            Label2.ToolTip = resultStr[0];
            string A78 = "alert('" + HttpUtility.JavaScriptStringEncode(Label2.Text) + "');";
            WriteError("Retrived Code For " + DropDownList1.SelectedItem.Text + " By Web Service Result is :"+response);

            if (getAuto)
            {
                Response.Clear();
                Response.Write(A78);
                Response.End();
            }
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, A78, true);
        }
    }
    /// <summary>
    /// Reset by Button3_Click and read by Button2_Click, which it calls in the same request. A
    /// Button2 postback on its own sees false.
    /// </summary>
    bool bUpdateFlag = false;

    
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillCDKey();
    }

    /// <summary>
    /// Changing the selected software only clears the CD key box.
    /// </summary>
    private void fillCDKey()
    {
        txtCDKey.Text = "";
    }
}
