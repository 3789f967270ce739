/*
 * Verifies a PAN or TAN number through an Epayment object across two postbacks, with the values
 * carried between them in Session. Button2_Click starts the exchange and keeps the returned
 * cookies and bank details. When the status is "Verify Captcha", it buffers the captcha image into
 * Session and shows the captcha area. BttnOk_Click then restores those values, submits the typed
 * captcha and reads the reply HTML from Session. Known error phrases become a one-line message;
 * otherwise the reply becomes a DataTable, a name is built from it, shown in a grid and saved
 * through usp_Verifications.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.IO;
using HtmlAgilityPack;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Net;
using CalriMex.CommFunctions;

public partial class Master_Forms_getPanTanStatus : System.Web.UI.Page
{
    string AYear = "2018-19";
	string Panno = "";
    
    string sStatusMessage;
    /// <summary>
    /// Set on every request from ctype: 1 for PAN, 2 for TAN, and 0 for anything else. A value of 0
    /// sends both clicks down the TAN/else call path.
    /// </summary>
    int iType;
    string sValue = "";
    bool x;
    /// <summary>
    /// Default code for the PAN call; BttnOk_Click switches it when the fourth character of the
    /// value is C. The TAN call always passes its own literal instead.
    /// </summary>
    string strCompCode = "0021";
    DataTable tblDetail;
    frontEndFunctions fn;
    /// <summary>
    /// A new Epayment object is created per request, so everything the second step needs must be
    /// kept in Session between clicks.
    /// </summary>
    CO.EFILE.Epayment _epay = new CO.EFILE.Epayment();
    /// <summary>
    /// Static, so all requests share one connection object; savePanVeriInTable rebuilds it if it is
    /// null.
    /// </summary>
    static Database masterdb = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);


    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables response caching, so the browser does not reuse an earlier captcha or result
        // page.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        string TempFilePath = Server.MapPath("~/master/panres.htm"); 
        if (Request.QueryString.Count > 0 && Request.QueryString["ctype"] != null)
        {
            // ctype must match PAN or TAN exactly. For TAN, a script that alerts and closes the
            // window is registered, yet iType is still set to 2.
            if (Request.QueryString["ctype"] == "PAN") { iType = 1; }
            if (Request.QueryString["ctype"] == "TAN") {
                ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "Js", "alert('This facility not available due to changes on dept. website. Wait for update.');window.close();", true);
                iType = 2; }
            sValue = Request.QueryString["svalue"];
            // Query values are HTML-encoded before they go into the label text.
            Label2.Text = "Verification of " + HttpUtility.HtmlEncode(Request.QueryString["ctype"]) + " : " + HttpUtility.HtmlEncode(Request.QueryString["svalue"])+ " is in progress. ";
        }
    }
    protected void BttnOk_Click(object sender, EventArgs e)
    {
        try
        {
           
            // Restores what Button2_Click left in Session. A missing last_url or session id entry
            // makes ToString throw, and the catch shows the generic message. bank_info goes
            // through Convert.ToString, so a missing entry becomes an empty string instead.
            _epay.VerificationCode = txtCaptcha.Text;
            _epay.Page_Type = "1";
            _epay.ccCookies_reg = ((System.Net.CookieContainer)(Session["cookies_reg_epay"]));
            _epay.last_url = Session["last_url"].ToString();
            _epay.bank_info = Convert.ToString(Session["bank_info"]);
            if (iType == 1)
            {
                _epay.sessionid = Session["sessionid"].ToString();
                _epay.temp_code = Session["ReqNoofPan"].ToString();
                // Each request number is removed once read, so it serves one submit only.
                Session.Remove("ReqNoofPan");
            }
            else if (iType == 2)
            {

                _epay.sessionid = Session["JsessionIdofTan"].ToString();
                _epay.temp_code = Session["ReqNoofTan"].ToString();
                Session.Remove("ReqNoofTan");
            }
            // Clears the first-step values. A second OK click without a new Button2 round fails at
            // the last_url read and ends in the catch.
            Session.Remove("cookies_reg_epay");
            Session.Remove("JsessionIdofPan");
            Session.Remove("last_url");

            // Checks the fourth character case-insensitively. For example, "ABCCD1234E" has C at
            // index 3, so the PAN call gets 0020 instead of 0021. Values of three characters or
            // fewer keep the default.
            if (sValue.Length > 3 && sValue.Substring(3, 1).ToUpper().Equals("C"))
            {
                strCompCode = "0020";
                
            }
            if (iType == 1)
            {
                // Passes true here, where Button2_Click passes false to the same method;
                // sStatusMessage is filled by the call.
                x = _epay.EpaymentBankSelf(true, "280", "State Bank of India", "", "", "", "", "", "Jaipur", "", "302003",
                    "RAJASTHAN", AYear, strCompCode, "400", "pspl", sValue, ref sStatusMessage, this.Page);
            }
            else
            {
                x = _epay.EpaymentBankTds(true, "281", "State Bank of India", "", "", "", "", "", "Jaipur", "", "302003",
                    "RAJASTHAN", AYear, "0021", "400", "pspl", "94I - Rent", sValue, out sStatusMessage, this.Page);
            }
            // A false result shows the status text under the generic message and hides both the
            // captcha area and Panel4.
            if (!x)
            {
                lblError.Visible = true;
                lblError.Text = "<br/><br/><br/><br/><br/><br/>This facility not available due to changes on dept. website. Wait for update.<br/>" + sStatusMessage;
                dvCont.Visible = false;
                Panel4.Visible = false;
                return;
            }
            string Firstname = "";
            string Midname = "";
            string lastname = "";
            string FullName = "";
            // The reply HTML is read from Session["innHtml"] and then removed. It is wrapped in a
            // table and stripped of CR, LF and tab, so the parsed document's first child is that
            // table with no whitespace text node before it.
            string sData = Session["innHtml"].ToString();


            sData = "<table>" +  sData + "</table>";
            sData=sData.Replace("\r", "").Replace("\n", "").Replace("\t", "");

            Session.Remove("innHtml");
            // Phrases are matched lower-cased, in this order. The first hit shows a single message
            // row through BindTable and returns, leaving the result panel hidden.
            if (sData.ToLower().Contains("your session has expired"))
            {
                BindTable("Your Session has expired. Please Try Again");
                return;
            }
            else if (sData.ToLower().Contains("text does not match. please enter new text"))
            {
                BindTable("Text does not match.  Please Try Again");
                return;
            }
            else if (sData.ToLower().Contains("invalid code"))
            {
                BindTable("Invalid Code. Please enter the number as appearing in the Image.");
                return;
            }
            else
            {
                
                DataTable dtTest = new DataTable("t");
                HtmlAgilityPack.HtmlDocument htmlDoc = new HtmlAgilityPack.HtmlDocument();
                htmlDoc.LoadHtml(sData);
                

                if(iType==2)
                {
                    // For a TAN reply, takes the wrapping table's inner HTML, removes div wrappers
                    // around nested tables and reparses it, so ChildNodes[0] is the first inner
                    // element.
                    HtmlNode node = htmlDoc.DocumentNode.ChildNodes[0];

                    sData = node.InnerHtml;
                    sData = sData.Replace("<div><table", "<table").Replace("</table></div>", "</table>");
                    
                    htmlDoc = new HtmlAgilityPack.HtmlDocument();
                    htmlDoc.LoadHtml(sData);

                    HtmlNode table = htmlDoc.DocumentNode.ChildNodes[0];

                    dtTest.Columns.Add();

                    // Each tr child adds a row, and each td writes its text to the next column,
                    // adding columns as needed.
                    for (int r = 0; r < table.ChildNodes.Count; r++)
                    {
                        HtmlNode tr = table.ChildNodes[r];
                        if (tr.Name.Contains("tr"))
                        {
                            dtTest.Rows.Add("");
                            int cNo = 0;
                            for (int c = 0; c < tr.ChildNodes.Count; c++)
                            {
                                HtmlNode td = tr.ChildNodes[c];
                                if (td.Name.Contains("td"))
                                {
                                    cNo++;
                                    while (dtTest.Columns.Count < cNo)
                                        dtTest.Columns.Add();


                                    dtTest.Rows[dtTest.Rows.Count - 1][cNo - 1] = td.InnerText;
                                    
                                    // A colspan advances the column counter by the span minus one.
                                    // Example: <td colspan=2>A</td><td>B</td> puts A in column 0
                                    // and B in column 2, giving three columns.
                                    if (td.Attributes.Contains("colspan"))
                                    {
                                        cNo += (Convert.ToInt16(td.Attributes["colspan"].Value) - 1);
                                        while (dtTest.Columns.Count < cNo)
                                            dtTest.Columns.Add();
                                    }
                                }
                            }
                        }
                    }
                    // Renames the columns C0, C1 and so on; later lookups by "c0" still match
                    // because DataTable column lookup falls back to a case-insensitive match.
                    for (int c = 0; c < dtTest.Columns.Count; c++)
                    {
                        dtTest.Columns[c].ColumnName = "C" + c.ToString();
                        
                    }
                }

                else
                {

                    
                    
                    // For a PAN reply, builds one row labelled Name whose value is the hidden Name
                    // input's value attribute, or "" when that input is not found.
                    dtTest.Columns.Add("c0");
                    dtTest.Columns.Add("c1");
                    FullName = GetDataFromHTML(sData, "<input type=\"hidden\" name=\"Name\" value=\"", "\">");
                    dtTest.Rows.Add("Name", FullName);
                }
                
                if (iType != 2)
                {

                    // Labels are compared upper-cased. First Name and Name go into lastname,
                    // Middle Name into Midname, and Surname into Firstname; these are then joined
                    // in that order with single spaces. Example: A, B and C give "A B C". With
                    // only a Name row, FullName is that value.
                    for (int i = 0; i < dtTest.Rows.Count; i++)
                    {
                        if (dtTest.Rows[i]["c0"].ToString().ToUpper() == "First Name".ToUpper())
                        {

                            lastname = dtTest.Rows[i]["c1"].ToString();
                        }
                        if (dtTest.Rows[i]["c0"].ToString().ToUpper() == "Middle Name".ToUpper())
                            Midname = dtTest.Rows[i]["c1"].ToString();

                        if (dtTest.Rows[i]["c0"].ToString().ToUpper() == "Surname".ToUpper())
                            Firstname = dtTest.Rows[i]["c1"].ToString();

                        if (dtTest.Rows[i]["c0"].ToString().ToUpper() == "Name".ToUpper())
                            lastname = dtTest.Rows[i]["c1"].ToString();
                    }
                    if (lastname.Length > 0)
                        FullName = lastname;
                    if (Midname.Length > 0)
                    {
                        if (FullName.Length > 0)
                            FullName += " " + Midname;
                        else
                            FullName = Midname;
                    }

                    if (Firstname.Length > 0)
                    {
                        if (FullName.Length > 0)
                            FullName += " " + Firstname;
                        else
                            FullName = Firstname;
                    }
                }
                else
                {
                    lastname = "";
                    // Takes the name from the first row whose c0 text still has something left
                    // after every "Name" is removed. A row lacking Name, or holding only Name,
                    // leaves lastname empty, so later rows are tried. This runs before the label
                    // spacing below changes the text.
                    for (int i = 0; i < dtTest.Rows.Count; i++)
                    {
                        if (lastname.Length==0)
                        {
                            lastname = dtTest.Rows[i]["c0"].ToString();
                            if (lastname.Contains("Name"))
                            lastname = lastname.Replace("Name", "");
                            else
                                lastname = "";

                        }

                        // Inserts a space after each known label; for example, "TANABCD12345E"
                        // becomes "TAN ABCD12345E". Every occurrence in the cell is replaced, not
                        // just the leading one.
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("TAN", "TAN ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("Category of Deductor", "Category of Deductor ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("Name", "Name ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("Address", "Address ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("PAN", "PAN ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("STATUS", "STATUS ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("E-Mail ID1", "E-Mail ID1 ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("E-Mail ID2", "E-Mail ID2 ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("Email Id", "Email Id ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("Area Code", "Area Code ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("AO Type", "AO Type ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("Range Code", "Range Code ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("AO Number", "AO Number ");
                        dtTest.Rows[i]["c0"] = dtTest.Rows[i]["c0"].ToString().Replace("AO Description", "AO Description ");

                    }
                    
                    if (lastname.Length > 0)
                        FullName = lastname;
                }
                // Shows the parsed table in the result panel and hides the captcha area.
                BindTable1(dtTest);
                dvCont.Visible = false;
                Panel3.Visible = true;

                // Only a non-empty name is saved, trimmed, together with ctype and svalue taken
                // straight from the query string.
                if (FullName.Length > 0)
                {
                    savePanVeriInTable(Request.QueryString["ctype"].ToString(), Request.QueryString["svalue"].ToString(), FullName.Trim());
                }
            }
            
        }
        catch (System.Exception ex)
        {
            // Any exception in this flow ends here with the generic message, without the exception
            // text, and with both panels hidden.
            lblError.Visible = true;
            lblError.Text = "<br/><br/><br/><br/><br/><br/>This facility not available due to changes on dept. website. Wait for update.";
            dvCont.Visible = false;
            Panel4.Visible = false;
        }
    }

    /// <summary>
    /// Runs usp_Verifications with QryType 2. The literal name "invalid" is stored as status
    /// Invalid with an empty name; any other name is stored as Valid. codeno is added only when it
    /// is present in the query string.
    /// </summary>
    private void savePanVeriInTable(string ctype, string cvalue, string VeriName)
    {
        if (masterdb == null)
        {
            CalriMex.Function.Function fn = new CalriMex.Function.Function();
            masterdb = fn.GetDatabaseConnection(99, 0);
        }
        DbCommand dbCommand = masterdb.GetStoredProcCommand("usp_Verifications");
        masterdb.AddInParameter(dbCommand, "@QryType", DbType.Int32, 2);

        masterdb.AddInParameter(dbCommand, "@cvalue", DbType.String, cvalue);
        masterdb.AddInParameter(dbCommand, "@ctype", DbType.String, ctype);
        if (VeriName == "invalid")
        {
            masterdb.AddInParameter(dbCommand, "@ctype_Status", DbType.String, "Invalid");
            VeriName = "";
        }
        else
        {
            masterdb.AddInParameter(dbCommand, "@ctype_Status", DbType.String, "Valid");
        }
        masterdb.AddInParameter(dbCommand, "@VeriName", DbType.String, VeriName);
        if (Request.QueryString["codeno"] != null)
        {
            masterdb.AddInParameter(dbCommand, "@codeno", DbType.String, Request.QueryString["codeno"].ToString());
        }
        masterdb.ExecuteNonQuery(dbCommand);
    }
    private void BindTable1(DataTable dt)
    {
        grdPanDetails.DataSource = dt;
        grdPanDetails.DataBind();
    }
    private void CreateTable()
    {
        tblDetail = new DataTable();
        tblDetail.Columns.Add("Party Name");

    }

    /// <summary>
    /// Shows one message in a fresh single-column Party Name table; tblDetail is rebuilt on each
    /// call, so only that message appears.
    /// </summary>
    private void BindTable(string sName)
    {
        CreateTable();
        tblDetail.Rows.Add(sName);
        DetailsView1.DataSource = tblDetail;
        DetailsView1.DataBind(); 
    }

    /// <summary>
    /// First step: calls the same Epayment method as BttnOk_Click but with false, and keeps its
    /// cookies and bank info in Session for the captcha submit. A null status message makes Trim
    /// throw; the catch here includes the exception text.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        lblError.Text = "";
        try
        {
            if (iType==1)
                 x = _epay.EpaymentBankSelf(false, "280", "State Bank of India", "", "", "", "", "", "Jaipur", "", "302003", "RAJASTHAN", AYear,strCompCode, "400", "pspl", sValue, ref sStatusMessage, this.Page);
            else
                x = _epay.EpaymentBankTds(false, "281", "State Bank of India", "", "", "", "", "", "Jaipur", "", "302003", "RAJASTHAN", AYear, "0021", "400", "pspl", "94I - Rent", sValue, out sStatusMessage, this.Page);

            Session["cookies_reg_epay"] = _epay.ccCookies_reg;
            Session["bank_info"] = _epay.bank_info;

            if (sStatusMessage.Trim().Equals("Verify Captcha"))
            {
                // Copies the captcha stream into a MemoryStream in 256-byte chunks, closes the
                // source and rewinds the copy. An empty copy stops with an error.
                MemoryStream msCheck = new MemoryStream();
                const int CHUNK_SIZE = 256;
                byte[] byChunk = new byte[CHUNK_SIZE];
                int count;

                count = _epay.CaptchaStream.Read(byChunk, 0, CHUNK_SIZE);

                while (count > 0)
                {
                    msCheck.Write(byChunk, 0, count);
                    count = _epay.CaptchaStream.Read(byChunk, 0, CHUNK_SIZE);
                }

                _epay.CaptchaStream.Close();

                msCheck.Position = 0;
                if (msCheck.Length <= 0)
                {
                    lblError.Text = " Error ocurred in process.";
                    return;
                }
                // The buffered image is stored in Session["CaptchaImage_epay"], and the image
                // control points at epay\default.aspx?WriteCaptcha_epay. last_url is saved for
                // BttnOk_Click, and the captcha area replaces Panel4.
                Session["CaptchaImage_epay"] = msCheck;
                Image1.ImageUrl = @"epay\default.aspx?WriteCaptcha_epay";
                Session["last_url"] = _epay.last_url;
                Panel4.Visible = false;
                dvCont.Visible = true;
            }
            else
            {
                lblError.Visible = true;
                lblError.Text = "<br/><br/><br/><br/><br/><br/>This facility not available due to changes on dept. website. Wait for update.<br/>" + sStatusMessage;
                dvCont.Visible = false;
                Panel4.Visible = false;
            }

        }
        catch (Exception ex)
        {
            lblError.Visible = true;
            lblError.Text = "<br/><br/><br/><br/><br/><br/>This facility not available due to changes on dept. website. Wait for update.<br/>" + ex.Message;
            dvCont.Visible = false;
            Panel4.Visible = false;
        }
    }
    /// <summary>
    /// Finds startStr ignoring case and returns the text after it up to the next endStr, or to the
    /// end of the string if endStr is missing. It returns "" when startStr is absent. Example:
    /// '...value="XYZ"&gt;' with end '"&gt;' yields XYZ. Positions come from lower-cased copies, so
    /// the result relies on lower-casing keeping the string length.
    /// </summary>
    private string GetDataFromHTML(string strHTML, string startStr, string endStr)
    {
        int startPos = strHTML.ToLower().IndexOf(startStr.ToLower());

        if (startPos > -1)
        {
            startPos += startStr.Length;
            int endPos = strHTML.ToLower().IndexOf(endStr.ToLower(), startPos);

            if (endPos > -1)
                return strHTML.Substring(startPos, endPos - startPos);

            return strHTML.Substring(startPos);
        }
        return "";
    }

   
}
