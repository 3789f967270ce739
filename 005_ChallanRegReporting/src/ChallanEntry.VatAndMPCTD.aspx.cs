/*
 * Prints a saved VAT challan and starts two browser-side e-payment flows: a GRN lookup and a
 * commercial-tax payment. Each payment flow reads a local executable, Base64-encodes it, and
 * registers a startup script that hands it to the client object objCOUtil together with a
 * delimited payload. Inputs are checked on the server first; a failed check writes a message to
 * DivServerResponse and returns before any script is registered. Login values come from stored
 * procedures chosen by assessment year, and a static lock serialises rewrites of the shared
 * payment log.
 */
using System.Text.RegularExpressions;
using System.Data.Common;
using System.Data;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Web.Security;

using System.Text;
using static Printing;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Web;
using System.IO;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page
{
    #region Variable

    /// <summary>
    /// Built with both arguments 0 when the page instance is created; btnOK_Click replaces it with
    /// a connection chosen by 61 and the assessment year.
    /// </summary>
    Microsoft.Practices.EnterpriseLibrary.Data.Database Db
        = new Function().GetDatabaseConnection(0, 0);

    #endregion


    #region --Declaration

    public string Assesse_Code = "";

    private string CSoftware = "";

    private string e_majorHead = "";
    private string e_minorHead = "";
    #endregion

    private Challan cc = new Challan();
    private DataConn dc = new DataConn();
    /// <summary>
    /// Static, so every request in the application domain shares this one lock object; it keeps
    /// concurrent BtnMPCTD_Click calls from creating the same log file at the same moment.
    /// </summary>
    private static readonly object _mpVatLogLock = new object();

    #region Button Click
    /// <summary>
    /// The print runs only after validateData passes and SaveData has run. The RTF is produced only
    /// when the blank-challan option at index 1 is chosen, HdnChid holds a positive id, and the
    /// applicable value is "24".
    /// </summary>
    protected void BtnPrint37_Click(object sender, EventArgs e)
    {
        bool chk = false;
        if (validateData())
        {
            SaveData();
            chk = true;
        }
        if (chk)
        {
            LblPanAvbl.Text = "";
            if (RbtnBlankChallan.SelectedIndex == 1)
            {
                // Convert.ToInt32 throws FormatException on an empty or non-numeric hidden value,
                // so the id must be present before this point.
                Int32 chid = Convert.ToInt32(HdnChid.Value);
                if (chid > 0)
                {
                    ChallanData cht = new ChallanData();
                    if (RbtnApplicable.SelectedValue == "24")
                    {
                        PrintVat_37 ch37 = new PrintVat_37();
                        ch37.GetChallan37Rtf(chid, 0, hdnCheckAX, HdnValue, UserId, this.Page);
                    }
                }
            }
        }

    }
    #endregion Button Click

    #region Clear/Save Data

    /// <summary>
    /// Removes every punctuation mark listed in the character class. Letters, digits, spaces,
    /// hyphens, slashes and double quotes are kept, so "12, Main Rd." becomes "12 Main Rd". A null
    /// input makes Regex.Replace throw.
    /// </summary>
    private string Replace_SpChar(string sAddress)
    {
        // Create the regular expression
        Regex regEx = new Regex("[\\~\\!\\@\\#\\$\\%\\^\\&\\*\\(\\)_\\+\\=\\{\\[\\}\\]\\:\\;\\'\\|\\\\\\<\\,\\>\\.\\?]");

        // Replace the matched characters with an empty string.
        return regEx.Replace(sAddress, "");
    }
    #endregion


    protected void RblstQrtr_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.fillPerios();

    }
    /// <summary>
    /// Index 0 or 1 keeps the e-payment panel enabled and refills the bank list; any higher index
    /// disables the panel.
    /// </summary>
    protected void RblRVAT_SelectedIndexChanged(object sender, EventArgs e)
    {
        pnlEpay.Enabled = true;
        if (RblRVAT.SelectedIndex < 2)
        {
            this.fillBank_RVAT();
        }
        else
        {
            pnlEpay.Enabled = false;
        }

    }

    /// <summary>
    /// Each item value is the bank name, a '+', then a gateway address. BtnMPCTD_Click compares
    /// only the display text, and index 0 is the placeholder with value "0".
    /// </summary>
    private void fillBank_MPVAT()
    {
        DdlEPayBank.Items.Clear();
        DdlEPayBank.Items.Add(new ListItem("-Select Bank-", "0"));
        DdlEPayBank.Items.Add(new ListItem("State Bank of India", "State Bank Of India+https://www.onlinesbi.com/merchant/merchantprelogin.htm"));
        DdlEPayBank.Items.Add(new ListItem("Union Bank of India", "Union Bank Of India+https://www.unionbankonline.co.in/pg/UBI_MPCyberTreasury.asp"));
        DdlEPayBank.Items.Add(new ListItem("Central Bank Of India", "Central Bank Of India+https://www.centralbank.net.in/servlet/ibs.servlets.IBSLoginServlet"));
        DdlEPayBank.Items.Add(new ListItem("Axis Bank", "Axis Bank+https://www.iconnect.co.in/BankAwayRetail/sgonHttpHandler.aspx?Action.ShoppingMall.GovtOfMadhyaPradesh.Login.Init=Y&BankId=211&USER_LANG_ID=001&UserType=2&AppType=corporate"));
        DdlEPayBank.Items.Add(new ListItem("ICICI Bank", "ICICI Bank+https://www.tpsl-india.in/GovtTaxpay/TxnRequestBhopalICICIServlet"));
        DdlEPayBank.Items.Add(new ListItem("Punjab National Bank", "Punjab National Bank+https://gateway.netpnb.com/CSFMS/getparameter.aspx"));
        DdlEPayBank.Items.Add(new ListItem("Bank of India", "Bank of India+https://starconnectcbs.bankofindia.com/BankAwayRetail/sgonHttpHandler.aspx?Action.MPCT.ShoppingMall.Login.Init=Y"));
        DdlEPayBank.Items.Add(new ListItem("Allahabad Bank", "Allahabad Bank+https://www.allbankonline.in/servlet/ibs.servlets.IBSMPCyberTreasuryServlet"));
        DdlEPayBank.Items.Add(new ListItem("Vijaya Bank", "Vijaya Bank+https://www.payments.vijayabankonline.in/ecollection/MadhyaPradesh/epayment.aspx"));
        DdlEPayBank.Items.Add(new ListItem("Bank of Maharashtra", "Bank of Maharashtra+https://www.mahaconnect.in/servlet/ibs.servlets.IBSLoginServlet"));
        DdlEPayBank.Items.Add(new ListItem("Bank of Baroda", "Bank of Baroda+https://www.bobibanking.com/BankAwayRetail/sgonHttpHandler.aspx?Action.MPCYBER.ShoppingMall.Login.Init5=Y"));
        DdlEPayBank.Items.Add(new ListItem("Dena Bank", "Dena Bank+https://www.denaiconnect.co.in/corp/BANKAWAY?Action.DenaMPTax.ShoppingMall.Login.Init=Y&BankId=018&MD=P&NAR=NA&PID=000000000067&ITC=MPMerchant&BRN=MPPMT&PRN=3471082953041&AMT=1.0&CRN=INR&CG=N&USER_LANG_ID=001&UserType=1&AppType=corporate&RU=https://www.mptreasury.org/MPTWar/cyber/frmCyberTreasuryChallanAcklive.jsp"));
    }

    /// <summary>
    /// Clears and reloads the form first. When chkRAT is checked, the entry panel and both challan
    /// option lists are locked and the edit grid is filled for that mode. When unchecked, they are
    /// re-enabled and the e-GRAS panel is hidden.
    /// </summary>
    protected void chkRAT_CheckedChanged(object sender, EventArgs e)
    {
        BlankForm();

        filldata();
        if (chkRAT.Checked)
        {
            Panel2.Enabled = false;
            RbtnChallanoldnew.Enabled = false;
            RbtnBlankChallan.Enabled = false;
            fillEditGrid(true);
        }
        else
        {
            Panel2.Enabled = true;
            RbtnChallanoldnew.Enabled = true;
            RbtnBlankChallan.Enabled = true;
            fillEditGrid(false);
            pnlEgras.Visible = false;

        }

    }
    /// <summary>
    /// Reads the client's EGrass_UserId and EGrass_Belvanex for the assessment year. It joins them
    /// with the GRN after the "ER5" marker and passes that string, with the Base64 executable, to
    /// the client object.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        // The year is the first four characters of the session value, e.g. "2015-16" gives 2015. A
        // missing session entry throws NullReferenceException, and a value shorter than four
        // characters throws ArgumentOutOfRangeException.
        Int32 AssY = Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4));
        string eUser = "";
        string ePass = "";
        Function f2 = new Function();
        // Reassigns the page-level Db field, so any later use in this request sees this connection
        // instead of the one built at construction.
        Db = f2.GetDatabaseConnection(61, AssY);
        DbCommand cmd1 = Db.GetStoredProcCommand("usp_rvt_PermanentInfo");
        Db.AddInParameter(cmd1, "@QryType", DbType.Int16, 1);
        Db.AddInParameter(cmd1, "@ClientId", DbType.String, ReqQry["CodeNo"].ToString());
        Db.AddInParameter(cmd1, "@AssYear", DbType.Int32, AssY);
        Db.AddInParameter(cmd1, "@FormType", DbType.String, "A");
        DataSet ds = PrideDorDb.ExecuteDataSet(Db, cmd1);
        // With no matching row both values stay empty strings, and the script is still sent.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            eUser = dr["EGrass_UserId"].ToString().Trim();
            ePass = dr["EGrass_Belvanex"].ToString().Trim();
        }
        // Example: user "u", value "p", GRN "123" and year 2015 give "ER5@~@u@~@p@~@123@~@2015".
        string SendData = "ER5@~@" + eUser + "@~@" + ePass + "@~@" + txtGRN.Text.Trim() + "@~@" + AssY;

        // The whole executable is read on every click and embedded as Base64 text in the page
        // script, so its size adds directly to the response.
        byte[] bytes = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
        string AutoUtilFile = Convert.ToBase64String(bytes);
        string sStart = "CheckAX1();";

        // Only the payload is JavaScript-escaped; Base64 text contains no quote characters. The
        // utility runs only when CheckAX1 leaves err falsy and the object reports version 29 or
        // later. EGras() is called after the if/else, so it runs in every branch.
        sStart += @"if(!err){if (objCOUtil.Version >= 29) {objCOUtil.RunAutoUtil('" + AutoUtilFile + @"','Epayment_New','" + HttpUtility.JavaScriptStringEncode(SendData) + @"',0,'','EGras.txt','');} else {alert('please register new calrimex.ocx,Link is given on switchboard page(Main page of Calrimex). installed version is older.' + objCOUtil.Version ); }} else {alert('please register new calrimex.ocx');}  EGras();";

        pnlEgras.Visible = false;
        ScriptManager.RegisterStartupScript(this, this.GetType(), "Script10", sStart, true);
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlEgras.Visible = false;
    }
    /// <summary>
    /// Checks the amount split, period, client details, bank and depositor name, then builds the
    /// payment payload and registers the client script. Each failed check writes a message and
    /// returns, so no script is registered.
    /// </summary>
    protected void BtnMPCTD_Click(object sender, EventArgs e)
    {
        bool chk1 = setEPayData();
        if (!chk1)
        {
            return;
        }
        string str1;
        str1 = DdlPeriod.SelectedItem.Text;
        DateTime dt;

        if (Convert.ToInt32(DdlPeriod.SelectedItem.Value) <= 12 && Convert.ToInt32(DdlPeriod.SelectedItem.Value) > 0)
        {
            dt = new DateTime(Convert.ToInt32(DdlAssYear.SelectedItem.Value), Convert.ToInt32(DdlPeriod.SelectedItem.Value), 1);

            string monthName = dt.ToString("MMMM");
        }

        double totalTxt = Convert.ToDouble(txtTotal.Text);
        string totalamt = totalTxt.ToString();
        string Others = "";
        string amttoal = (Convert.ToDouble(txtTaxAmount.Text) +
            Convert.ToDouble(txtInterest.Text) +
            Convert.ToDouble(txtEduCess.Text) +
            Convert.ToDouble(txtHEduCess.Text) +
            Convert.ToDouble(txtOther.Text) +
            Convert.ToDouble(txtExcessAmt.Text) +
            Convert.ToDouble(txtSurcharge.Text) +
            Convert.ToDouble(txtPenalty.Text)).ToString();
        // Picks the label of the first head, in this order, whose amount equals the total. With a
        // total of 500 and a tax of 500, Others becomes Label2's text. When no head equals the
        // total, Others becomes "NA".
        if (totalTxt == Convert.ToDouble(txtTaxAmount.Text))
        {
            Others = Label2.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtInterest.Text))
        {
            Others = Label5.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtEduCess.Text))
        {
            Others = Label4.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtHEduCess.Text))
        {
            Others = Label15.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtOther.Text))
        {
            Others = Label7.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtExcessAmt.Text))
        {
            Others = Label20.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtSurcharge.Text))
        {
            Others = Label3.Text;
        }
        else if (totalTxt == Convert.ToDouble(txtPenalty.Text))
        {
            Others = Label6.Text;
        }
        else
        {
            Others = "NA";
        }
        // A zero total is refused first, even though a zero tax box would also have matched it
        // above. A total equal to no single head is refused second.
        if (totalamt == "0")
        {
            DivServerResponse.InnerHtml = "Please Enter Amount in Single Head for Return[1]";
            return;
        }
        else if (Others == "NA")
        {
            DivServerResponse.InnerHtml = "Please Enter Amount Only in Single Head for Return[2]";
            return;
        }
        if (DdlPeriod.SelectedItem.Text == "")
        {
            DivServerResponse.InnerHtml = "Select Period";
            return;
        }
        string Years = DdlAssYear.SelectedItem.Value.ToString();
        string Password = "";
        string Email = "";
        string BankBSRCD = "";
        string UserId = "";
        string ReturnType = "";
        string QrtrToBeDep;
        // Years before 2008 fall back to HdnCurrentAssYear only for choosing the connection; the
        // payload below still sends DdlAssYear's own value.
        if (Convert.ToInt32(Years) < 2008)
        {
            Years = HdnCurrentAssYear.Value;
        }
        dataConnSQL d = new dataConnSQL(63, Convert.ToInt32(Years));
        DataSet ds = d.FillDataset("usp_mpvat_Pinfo", "@QryType~@ClientId", "Select", ReqQry["CodeNo"].ToString());

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            Password = ds.Tables[0].Rows[0]["Belvanex"].ToString();
            string utn;
            utn = ds.Tables[0].Rows[0]["PTRegNo7"].ToString();
            utn = ds.Tables[0].Rows[0]["PTRegNo9"].ToString();
            utn = ds.Tables[0].Rows[0]["LTRegNo"].ToString();
        }
        Pridedor co = new Pridedor();
        ds = d.FillDataset("usp_mpvat_GetClientDetails", "@QryType~@ClientId~@FormNo", "1", ReqQry["CodeNo"].ToString(), "10");
        // Both stay "0" when the client-detail query returns no row, and the address lookup then
        // receives 0 for both arguments.
        string Formtype = "0";
        string ftype = "0";
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            ftype = ds.Tables[0].Rows[0]["AddType"].ToString();
            Formtype = ds.Tables[0].Rows[0]["AddID"].ToString();

        }
        IDataReader addr = co.GetClientDetailAddress("Address", ReqQry["CodeNo"].ToString(), Convert.ToInt32(Formtype), Convert.ToInt32(ftype), true);
        // mailid1 is preferred; mailid2 is used only when mailid1 is blank.
        if (addr.Read())
        {
            if (addr["mailid1"].ToString().Trim() != "")
            {
                Email = addr["mailid1"].ToString().Trim();
            }
            if (addr["mailid2"].ToString().Trim() != "" && Email == "")
            {
                Email = addr["mailid2"].ToString().Trim();
            }

        }
        addr.Close();
        addr.Dispose();
        DataRow drrr = co.GetClientDetailDro("name", ReqQry["CodeNo"].ToString(), 0);

        if (drrr != null)
        {
            UserId = drrr["vrn"].ToString();
        }
        // Only the values "16", "19" and "20" map to a return type. Any other value leaves it
        // empty and is refused below.
        if (RbtnApplicable.SelectedValue.Equals("16"))
        {
            ReturnType = "VAT";
        }
        if (RbtnApplicable.SelectedValue.Equals("19"))
        {
            ReturnType = "CST";
        }
        if (RbtnApplicable.SelectedValue.Equals("20"))
        {
            ReturnType = "ET";
        }
        // Matches the bank by display text, ignoring case. Only ICICI Bank, Punjab National Bank
        // and State Bank of India get a code (7, 8 and 2); any other bank leaves the code empty
        // and is refused below.
        if (DdlEPayBank.SelectedIndex > 0)
        {
            Int32 slct1;
            slct1 = DdlEPayBank.SelectedIndex;
            if (DdlEPayBank.Items[slct1].Text.ToString().Trim().ToLower() == "ICICI Bank".ToString().Trim().ToLower())
            {
                BankBSRCD = "7";
            }
            if (DdlEPayBank.Items[slct1].Text.ToString().Trim().ToLower() == "Punjab National Bank".ToString().Trim().ToLower())
            {
                BankBSRCD = "8";
            }
            if (DdlEPayBank.Items[slct1].Text.ToString().Trim().ToLower() == "State Bank Of India".ToString().Trim().ToLower())
            {
                BankBSRCD = "2";
            }
        }
        // The checks run in this order, so only the first missing item is reported.
        if (UserId == "")
        {
            DivServerResponse.InnerHtml = "enter user id";
            return;
        }
        if (Email == "")
        {
            DivServerResponse.InnerHtml = "enter email address";
            return;
        }
        if (ReturnType == "")
        {
            DivServerResponse.InnerHtml = "in Form26,CST and Entry tax this facility provided by CTD";
            return;
        }
        if (BankBSRCD == "")
        {
            DivServerResponse.InnerHtml = "Only ICICI Bank,Punjab National Bank and State Bank Of India bank allowed by CTD";
            return;
        }

        // Period values map as follows: 1–12 to "MNTH-n"; 13–16 to quarters, e.g. 14 gives "Q2";
        // 17 to "fullyr". Anything else, including an unparsable value left at 0, gives an empty
        // string.
        int ctdqt = 0;

        Int32.TryParse(DdlPeriod.SelectedValue, out ctdqt);
        if (ctdqt >= 13 && ctdqt <= 16)
        {
            ctdqt = ctdqt - 12;
            QrtrToBeDep = "Q" + ctdqt.ToString();
        }
        else if (ctdqt >= 1 && ctdqt <= 12)
            QrtrToBeDep = "MNTH-" + ctdqt.ToString();
        else if (ctdqt == 17)
            QrtrToBeDep = "fullyr";
        else
            QrtrToBeDep = "";
        // The depositor name has the listed punctuation removed and "&" replaced by "and", so
        // "A.B. & Sons (P)" becomes "AB and Sons P". An empty name skips validation and is sent
        // empty.
        string _name = "";
        _name = txtToWhomeTendered.Text;

        if (_name.Length > 0)
        {
            _name = _name.Replace(".", "")
               .Replace("&", "and")
               .Replace("/", "")
               .Replace("(", "")
               .Replace(")", "")
               .Replace(",", "")
               .Replace("'", "")
               .Replace("-", "")
               .Replace("%", "")
               .Replace(":", "")
               .Replace(";", "");
            string _msgError = "";
            string ValidString;

            ValidString = " ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            char[] _c = _name.ToUpper().Trim().ToCharArray();
            // Over 30 characters fails at once. Otherwise each character of the upper-cased,
            // trimmed text must be a letter or a space, so "ABC 2" is refused because of the
            // digit.
            if (_name.Length > 30)
                _msgError = "Only Alphabates allowed in deposited by Name upto 30 characters. Name is " + _name;
            else
                for (Int32 j = 0; j < _name.Trim().Length; j++)
                    if (ValidString.IndexOf(_c[j]) == -1)
                    {
                        _msgError = "Only Alphabates allowed in deposited by Name upto 30 characters. Name is " + _name;
                        break;
                    }
            if (_msgError.Length > 0)
            {
                // The name is HTML-encoded because user text is written into the page markup.
                DivServerResponse.InnerHtml = "Only Alphabates allowed in deposited by Name upto 30 characters. Name is " + HttpUtility.HtmlEncode(_name);
                return;
            }
        }
        string sStart = "CheckAX1();";

        // Education cess, higher education cess, other, excess and surcharge are summed into one
        // field; tax, interest and penalty keep their own positions.
        double surcharge = Convert.ToDouble(txtEduCess.Text) +
            Convert.ToDouble(txtHEduCess.Text) +
            Convert.ToDouble(txtOther.Text) +
            Convert.ToDouble(txtExcessAmt.Text) +
            Convert.ToDouble(txtSurcharge.Text);
        string surchargeAmt = surcharge.ToString();

        string SendData = QrtrToBeDep + "@@" + DdlAssYear.SelectedItem.Value.ToString() + "@@" + BankBSRCD + "@@" + ReturnType + "@@"
            + txtTaxAmount.Text + "@@" + "0" + "@@" + txtInterest.Text + "@@" + txtPenalty.Text + "@@" + "0" + "@@" + surchargeAmt + "@@" + Email + "@@" + _name;

        // File.CreateText truncates the log each time, so it holds only the latest payload; the
        // lock keeps two requests from opening it at once.
        lock (_mpVatLogLock)
        {
            using (StreamWriter sw3 = File.CreateText(Server.MapPath("MPVatchallan.log")))
            {
                sw3.Write(SendData);
            }
        }
        // ASCII encoding turns any non-ASCII character into '?' before Base64. The name is already
        // limited to letters and spaces, but the email is not.
        byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(SendData);
        string ParseString = Convert.ToBase64String(inputBytes);

        byte[] bytes = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
        string AutoUtilFile = Convert.ToBase64String(bytes);
        // The login marker, the vrn user id and the Belvanex value go in the third argument. The
        // Base64 payload is passed last, with MPChallanOutput.txt and MPCTD.txt as the file names.
        string SendData1 = "MPCTDepay@~@" + UserId + "@~@" + Password;
        sStart += @"if(!err){if (objCOUtil.Version >= 29) {objCOUtil.RunAutoUtil('" + AutoUtilFile + @"','Epayment_New','" + HttpUtility.JavaScriptStringEncode(SendData1) + @"',0,'MPChallanOutput.txt','MPCTD.txt','" + ParseString + @"');} else {alert('please register new calrimex.ocx,Link is given on switchboard page(Main page of Calrimex). installed version is older.' + objCOUtil.Version ); }} else {alert('please register new calrimex.ocx');}";

        ScriptManager.RegisterStartupScript(this, this.GetType(), "Script1", sStart, true);
    }

    /// <summary>
    /// Creates each missing level of pdata/challanRegister/codeno/year/tds under the application
    /// root and returns the mapped path with a trailing "/". For example, codeno "C1" and year
    /// "2015" return the mapped "~/pdata/challanRegister/C1/2015/tds" followed by "/".
    /// </summary>
    public string GetPDataDirectory_challanregister(String codeno, String year)
    {
        string pDataDir = HttpContext.Current.Server.MapPath(string.Format("~/pdata/challanRegister"));
        if (!System.IO.Directory.Exists(pDataDir))
            System.IO.Directory.CreateDirectory(pDataDir);
        pDataDir = HttpContext.Current.Server.MapPath("~/pdata/challanRegister/" + codeno);
        if (!System.IO.Directory.Exists(pDataDir))
            System.IO.Directory.CreateDirectory(pDataDir);
        pDataDir = HttpContext.Current.Server.MapPath("~/pdata/challanRegister/" + codeno + "/" + year);
        if (!System.IO.Directory.Exists(pDataDir))
            System.IO.Directory.CreateDirectory(pDataDir);
        pDataDir = HttpContext.Current.Server.MapPath("~/pdata/challanRegister/" + codeno + "/" + year + "/tds");
        if (!System.IO.Directory.Exists(pDataDir))
            System.IO.Directory.CreateDirectory(pDataDir);
        return pDataDir + "/";
    }
}
