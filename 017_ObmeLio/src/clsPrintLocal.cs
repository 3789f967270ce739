/*
 * Produces printable RTF bills by filling a Word template, stored in the database, with company,
 * party, line-item and tax values through Aspose.Words placeholder replacement. Print_BillTmp
 * drives everything: it empties a per-company working folder, loads company details once, fetches
 * master and line rows for all requested bills in one query each, and fills a fresh copy of the
 * template per bill. Bills are saved two per intermediate RTF file. For several bills, those files
 * are merged twelve at a time into a FinalFiles subfolder. The returned bytes, the RTF text and
 * folder paths also go into session keys.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Data.Common;
using System.Text;
using Aspose.Words;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Web.SessionState;
using NativeExcel;
using System.Runtime.InteropServices;
using System.Xml.XPath;

/// <summary>
/// The constructor reads the session, so each instance must be created during a web request that
/// has session state.
/// </summary>
public class clsPrintLocal
{
    private short pageorientation;
    private bool col136printer;
    private byte shirnk;
    private RTFFunctions RTFFunc = new RTFFunctions();
    private string LeftMargin = "0.6";
    private string RightMargin = "0.6";
    private string TopMargin = "0.6";
    private string BotMargin = "0.6";
    private bool FirstPage = true;
    private short samefontforwhole = 12;
    private byte FontSizeDOS = 12;
    private string FontSizeRTF;
    private string FontName;
    private string TableAlignment = "C";
    private string ColDataAlignment = "C";
    private bool TopBorder = false;
    private bool BottomBorder = false;
    private bool LeftBorder = false;
    private bool RightBorder = false;
    private bool KeepRowtogether = true;
    private short ColumnHeight;
    private short MergeRowNo = 0;
    private short CellLeftMargin;
    private short CellRightMargin;
    private short CellTopMargin;
    private short CellBottomMargin;
    private bool inncol = false;
    private byte TopBotBothBorder;
    private String MergeValue = "";
    private String CellAlignment = "";
    private String strShowShadow = "";
    private bool FontRotateOnMergeRow;
    private CalriMex.Function.GF Func = new CalriMex.Function.GF(0);
    private short[] Colwidth = new short[1];
    private short[] LeftLineRemove = new short[1];
    private short[] RightLineRemove = new short[1];
    private short[] TopLineDisplay = new short[1];
    private short[] MergeCols1 = new short[1];
    private short[] MergeCols2 = new short[1];
    private DbCommand cmd2;
    private clsComman comanFunc = new clsComman();
    CalriMex.CommFunctions.frontEndFunctions fns = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Copied from session key Stax_Rounded at construction. The value 1 makes every printed amount
    /// a rounded whole number; any other value prints two decimals.
    /// </summary>
    private int staxRound;
    /// <summary>
    /// Starts false in the constructor and is read and written through setPrintBillpdf.
    /// </summary>
    private bool bPrintBillpdf;
    private int mExcelFlag;
    private int Mnotetype;
    private short gnoofcopyprint;
    public int notetype
    {
        get
        {
            return Mnotetype;
        }
        set
        {
            Mnotetype = value;
        }
    }
    /// <summary>
    /// Plain accessor for gnoofcopyprint. Print_BillTmp takes its copy count from its noofcopyprint
    /// argument, not from this value.
    /// </summary>
    public short copyprint
    {
        get
        {
            return gnoofcopyprint;
        }
        set
        {
            gnoofcopyprint = value;
        }
    }
    public int ExcelFlag
    {
        get
        {
            return mExcelFlag;
        }
        set
        {
            mExcelFlag = value;
        }
    }
    public bool setPrintBillpdf
    {
        get
        {
            return bPrintBillpdf;
        }
        set
        {
            bPrintBillpdf = value;
        }
    }
    /// <summary>
    /// Reads HttpContext.Current.Session directly, so constructing outside a request with session
    /// state fails with a null reference.
    /// </summary>
    public clsPrintLocal()
    {
        // Defaults SoftType to OFFLINE only when the key is missing. An existing value, even an
        // empty string, is left alone.
        if (HttpContext.Current.Session["SoftType"] == null)
            HttpContext.Current.Session["SoftType"] = "OFFLINE";

        // Convert.ToInt16 on a missing key (null) yields 0, so an unset session value means
        // two-decimal output. A stored value that is not a number throws a FormatException here.
        staxRound = Convert.ToInt16(HttpContext.Current.Session["Stax_Rounded"]);
        bPrintBillpdf = false;
    }
    /// <summary>
    /// Maps an empty amount string to "0" and returns any other input unchanged, including
    /// whitespace or null.
    /// </summary>
    private string return_amtstring(string zz)
    {
        if (zz == "")
            return "0";
        return zz;
    }
    private string return_Double(string zz)
    {
        if (zz.IndexOf(".") == -1)
        {
            if (zz == "")
                return (zz + "0.00");
            else
                return (zz + ".00");
        }
        else
            return zz;
    }
    /// <summary>
    /// Turns a two-digit month into "Month/suffix". "04" through "12" append ass1 and "01" through
    /// "03" append ass2, so "02" with ass2 "X" gives "February/X". Any other input, including "4"
    /// without its leading zero, returns "00".
    /// </summary>
    private string return_smonth(string smonth, string ass1, string ass2)
    {
        string retmonth = "00";

        switch (smonth)
        {
            case "04":
                retmonth = "April/" + ass1;
                break;
            case "05":
                retmonth = "May/" + ass1;
                break;
            case "06":
                retmonth = "June/" + ass1;
                break;
            case "07":
                retmonth = "July/" + ass1;
                break;
            case "08":
                retmonth = "August/" + ass1;
                break;
            case "09":
                retmonth = "September/" + ass1;
                break;
            case "10":
                retmonth = "October/" + ass1;
                break;
            case "11":
                retmonth = "November/" + ass1;
                break;
            case "12":
                retmonth = "December/" + ass1;
                break;
            case "01":
                retmonth = "January/" + ass2;
                break;
            case "02":
                retmonth = "February/" + ass2;
                break;
            case "03":
                retmonth = "March/" + ass2;
                break;
        }
        return retmonth;
    }
    /// <summary>
    /// Left-pads a day to two digits: 7 gives "07", while 15 gives "15".
    /// </summary>
    private string convert_daystr(int sday)
    {
        if (sday < 10)
            return ("0" + Convert.ToString(sday).Trim());
        else
            return (Convert.ToString(sday).Trim());
    }
    /// <summary>
    /// Pads a file number to four digits so file names sort in order: 7 gives "0007", 42 gives
    /// "0042" and 999 gives "0999". Numbers of 1000 and above are printed as they are, so 12345
    /// stays "12345".
    /// </summary>
    private string Return_fileNoSort(int fno)
    {
        string sfno = "";
        if (fno < 10)
            sfno = "000" + fno.ToString();
        else if (fno < 100)
            sfno = "00" + fno.ToString();
        else if (fno < 1000)
            sfno = "0" + fno.ToString();
        else
            sfno = fno.ToString();
        return sfno;
    }
    private string Cerate_billidxml(string[] bilm)
    {
        StringBuilder str = new StringBuilder();
        StringWriter StrWriter = new StringWriter(str);
        XmlTextWriter xmlWriter = new XmlTextWriter(StrWriter);
        xmlWriter.WriteStartElement("E");
        for (int i = 0; i < bilm.Length; i++)
        {
            xmlWriter.WriteStartElement("I");
            xmlWriter.WriteAttributeString("Id", bilm[i]);
            xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
        // Closing flushes the writer into the StringBuilder. Reading StrWriter before this could
        // miss the closing tags.
        xmlWriter.Close();
        string retrun = StrWriter.ToString();
        return retrun;
    }
    /// <summary>
    /// Looks up one cost center for a company and returns the CostCenter column of the first row.
    /// It returns an empty string when the procedure returns no rows. Both ids are sent as Int16
    /// parameters.
    /// </summary>
    public string get_CostCenterName(Database DB, int Company_Id, int CostCenterID)
    {
        string retuen = "";
        DataSet dsgetcost = new DataSet();
        DbCommand cmdgetcost = DB.GetStoredProcCommand("UspBillgetCostcentername");
        DB.AddInParameter(cmdgetcost, "@Company_Id", DbType.Int16, Company_Id);
        DB.AddInParameter(cmdgetcost, "@CostCenterID", DbType.Int16, CostCenterID);
        dsgetcost = DB.ExecuteDataSet(cmdgetcost);
        if (dsgetcost.Tables[0].Rows.Count > 0)
            retuen = Convert.ToString(dsgetcost.Tables[0].Rows[0]["CostCenter"]);
        return retuen;
    }
    private DataTable GetClientDetail(string Type, string ClientCode, int Id, bool Prmt)
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DataTable dt;

        DbCommand cmd = db.GetStoredProcCommand("UspClientDetail");
        db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithId");
        db.AddInParameter(cmd, "@Type", DbType.String, Type);
        db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);

        if (Id != 0)
        {
            db.AddInParameter(cmd, "@id", DbType.Int16, Id);
        }
        else
        {
            // A second command is needed because the id lookup must finish before the main query's
            // @id parameter can be filled.
            DbCommand cmdid = db.GetStoredProcCommand("UspClientDetail");
            db.AddInParameter(cmdid, "@QryType", DbType.String, "SelectWithoutId");
            db.AddInParameter(cmdid, "@Type", DbType.String, Type);
            db.AddInParameter(cmdid, "@CodeNo", DbType.String, ClientCode);
            DataSet dsid = new DataSet();
            dsid = db.ExecuteDataSet(cmdid);
            if (dsid.Tables.Count > 0)
            {
                if (dsid.Tables[0].Rows.Count > 0)
                {
                    // If the lookup returns no table or no rows, @id is never added, and the main
                    // query runs with only QryType, Type and CodeNo.
                    db.AddInParameter(cmd, "@id", DbType.Int16, Convert.ToString(dsid.Tables[0].Rows[0]["id"]));
                }
            }
        }

        DataSet ds = db.ExecuteDataSet(cmd);
        // Only the first result table is returned. Callers that index Rows[0] need at least one
        // row; otherwise an IndexOutOfRangeException follows.
        dt = ds.Tables[0];
        return dt;
    }
    /// <summary>
    /// Keeps the whole-number part of the double's default text by cutting at the point: 1234.56
    /// gives "1234" and 1234 gives "1234". It truncates rather than rounds, so 99.99 gives "99".
    /// The fraction is worded separately by get_amtDec.
    /// </summary>
    public string get_amtFirstpart(double amt)
    {
        string retamt = "";
        retamt = amt.ToString();
        if (retamt.IndexOf(".") > 0)
            retamt = retamt.Substring(0, retamt.IndexOf("."));
        return retamt;
    }
    /// <summary>
    /// Turns the fraction digits into words: 1234.5 yields "50" and 1234.56 yields "56"; further
    /// digits are cut, so 1234.567 also yields "56". A double never formats as ".00", so that check
    /// only matches if it is given such a string.
    /// </summary>
    public string get_amtDec(double amt)
    {
        string strgeamt = amt.ToString();
        string retamt = "";
        if (strgeamt.IndexOf(".") > 0)
        {
            strgeamt = strgeamt.Substring(strgeamt.IndexOf(".") + 1);
            // Only two fraction digits are kept, and they are cut, not rounded.
            if (strgeamt.Length > 2)
                strgeamt = strgeamt.Substring(0, 2);
            // A single digit is a tenths value, so ".5" is padded to "50" before it is turned into
            // words.
            if (strgeamt.Length == 1)
                strgeamt = strgeamt + "0";
            if (strgeamt == "00")
                retamt = "Only";
            else
                retamt = "and " + Func.GetAmountInWords(strgeamt, false) + " Paisa Only";
        }
        else
            retamt = "Only";
        return retamt;
    }
    /// <summary>
    /// Returns the last segment of the client's REMOTE_ADDR. The address is split on dots, or on
    /// colons when there are no dots, and input with neither comes back whole. A dotted value
    /// ending in .25 gives "25". Print_BillTmp uses the result in the name of its working folder.
    /// </summary>
    private string get_REMOTE_ADDR()
    {
        string sIpAddress = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string rIpAddress = "";
        string[] spAdd = null;
        // The dot test runs first, so an IPv6 form that embeds a dotted IPv4 part is cut at its
        // final dot rather than at a colon.
        if (sIpAddress.Contains("."))
        {
            spAdd = sIpAddress.Split('.');
            rIpAddress = spAdd[spAdd.Length - 1].ToString();
        }
        else if (sIpAddress.Contains(":"))
        {
            spAdd = sIpAddress.Split(':');
            rIpAddress = spAdd[spAdd.Length - 1].ToString();
        }
        else
            rIpAddress = sIpAddress;
        return rIpAddress;
    }
    /// <summary>
    /// Fills the stored template once per bill and returns the RTF bytes of the resulting file.
    /// With Billidm empty, Billid is printed and compubill_0001.rtf is returned with noofcopyprint
    /// copies (at least one). A tilde-separated Billidm prints every listed bill, pairs them into
    /// intermediate files, merges those into FinalFiles, and returns only the last merged file. The
    /// working folders are emptied, and session keys billrtf, strpathonefile and pdffilepath are
    /// set.
    /// </summary>
    public byte[] Print_BillTmp(string filepath, int Billid, int Company_Id, bool bDoss, string Billidm, short noofcopyprint)
    {
        int i;
        int FNO = 1;
        bool fcreate = false;
        string jobidPartyCode = "";
        string partstrname = jobidPartyCode;
        string partstrname2 = jobidPartyCode;
        string str_ptyadd_city = jobidPartyCode;
        string str_compadd = jobidPartyCode;
        string str_firmname = jobidPartyCode;
        string str_billno = jobidPartyCode;
        string str_forum = jobidPartyCode;
        string str_caseref = jobidPartyCode;
        string str_input1 = jobidPartyCode;
        string strphone = "";
        string FirmCompType = jobidPartyCode;
        string strbdormonth = jobidPartyCode;
        string Signing_Person = jobidPartyCode;
        string strstax_reg_no = "";
        string GSTNO = "";
        string PartyGSTNo = "";

        // The working folder is ~/Bill/formats/compubill_<company id>_<last address segment>.
        // Session Company_id must be set, or ToString throws a null reference.
        string strfoldpath = HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
        string strpath = strfoldpath + "//compubill_" + Return_fileNoSort(FNO) + ".rtf";
        string strpdfpathsingle = "";
        string strpath2 = "";
        if (!Directory.Exists(strfoldpath))
        {
            Directory.CreateDirectory(strfoldpath);
        }
        // Every file left from a previous run is deleted before printing, except Thumbs.db.
        // GetFiles does not list subfolders, so FinalFiles is not removed here.
        string[] strarfileinfold = Directory.GetFiles(strfoldpath);
        for (i = 0; i < strarfileinfold.Length; i++)
        {
            if (Path.GetFileName(strarfileinfold[i].ToString()).Trim() != "Thumbs.db")
                File.Delete(strarfileinfold[i].ToString());
        }
        // FNO numbers the intermediate files from 1. chkfilebreak is 1 during the bill loop, so
        // the modulo test further down always starts a new file.
        FNO = 1;
        int chkfilebreak = 1;
        int noofrecords = 1;
        string strarid = "";
        string apply_IGST = "";
        DataRow[] selrowstax = null;
        string itemdescrip = jobidPartyCode;
        string description = jobidPartyCode;
        string ayear = jobidPartyCode;
        string amountt = jobidPartyCode;
        string servicecode = jobidPartyCode;
        Database DB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        short Staxapply = 0;

        double staxamount = 0;
        double educesamount = 0;
        double hegducesamount = 0;
        double swachcesamount = 0;
        double kkcessamount = 0;

        double sgstamount = 0;
        double cgstamount = 0;
        double igstamount = 0;

        string compname = "";
        // Company details are loaded once and reused for every bill, so the bank block, address,
        // notes and captions are identical on every bill printed in one call.
        BillCom Com = new BillCom(Company_Id, "GETDETAILS");
        compname = Com.Name;
        string PrintHeader = Convert.ToString(Com.Print_signedBill);
        string bankName = Com.BankName;
        string bankState = Com.State;
        string bankGSTIN = Com.gstin;
        string bankBank_Branch = Com.BankBranch;
        string bankAC_No = Com.BankAcNo;
        string bankAC_Name = Com.BankAcName;
        string bankIFSC_Code = Com.BankIFSC;
        string bank_signingperson = Com.Designation;
        strstax_reg_no = Com.Pan;
        GSTNO = Com.gstin;
        FirmCompType = Com.Firm_Type;
        string notemsg1 = Com.Bill_Note1;
        string notemsg2 = Com.Bill_Note2;
        string PrintCaptiononbill2 = Com.InputCaption2;
        string PrintCaptiononbill1 = Com.InputCaption1;
        strbdormonth = "";
        strstax_reg_no = Com.Pan;
        Staxapply = Com.Stax_Applicable;
        int PrintCodeOrBillno = Com.Print_CodeOrBill;
        str_compadd = Com.FlatNo + " " + Com.Building + " " + Com.Road + " " + Com.Locality;
        str_ptyadd_city = Com.Area + " " + Com.City + "-" + Com.Pin;

        // The phone text is always built, so the Phone and Fax labels print even when those values
        // are empty.
        strphone = "Phone : " + Com.Phone1 + " " + Com.Phone2 + " Fax : " + Com.Fax;

        string Stax_Registration = Com.Stax_Registration;
        GSTNO = Com.gstin;
        Signing_Person = Com.Signing_Person;
        string strFormname = Com.FormName;
        Aspose.Words.Document wdb = new Aspose.Words.Document();
        int BillRecoutCount = 1;
        int chunkCount = 1;
        // The default list is the single Billid. The split leaves a trailing empty entry, so 123
        // gives {"123",""}, but BillRecoutCount stays 1 and only the first entry is printed.
        string strallbill = Convert.ToString(Billid) + "~";
        string[] arDossierNo = strallbill.Split('~');
        // A non-empty Billidm replaces the list and sets the bill count. Every entry must parse
        // with Convert.ToInt32, so a trailing tilde leaves an empty entry that throws a
        // FormatException when its turn comes.
        if ((Billidm ?? "") != "")
        {
            arDossierNo = Billidm.Split('~');
            BillRecoutCount = arDossierNo.Length;
        }
        // The same id XML feeds both queries, so all master and line rows arrive in two round
        // trips. Each bill is later picked out of these tables with DataTable.Select.
        string strBillChunks = Cerate_billidxml(arDossierNo);
        DataSet dsBillMaster = new DataSet();
        DbCommand cmdBillMasterByIdRange = DB.GetStoredProcCommand("UspBillMaster");
        DB.AddInParameter(cmdBillMasterByIdRange, "@QryType", DbType.String, "GetBillByIdRange");
        DB.AddInParameter(cmdBillMasterByIdRange, "@ColumnValue", DbType.String, strBillChunks);
        dsBillMaster = DB.ExecuteDataSet(cmdBillMasterByIdRange);
        DataSet dsBillTrans = new DataSet();
        cmdBillMasterByIdRange = DB.GetStoredProcCommand("UspBillTran");
        DB.AddInParameter(cmdBillMasterByIdRange, "@QryType", DbType.String, "Gridrange");
        DB.AddInParameter(cmdBillMasterByIdRange, "@ColumnValue", DbType.String, strBillChunks);
        dsBillTrans = DB.ExecuteDataSet(cmdBillMasterByIdRange);
        DbCommand cmdTemplate = DB.GetStoredProcCommand("uspBillFormat");
        DB.AddInParameter(cmdTemplate, "@QryType", DbType.String, "SELECTBYNAME");
        DB.AddInParameter(cmdTemplate, "@DocName", DbType.String, strFormname);
        DataSet dsTemplate = new DataSet();
        dsTemplate = DB.ExecuteDataSet(cmdTemplate);
        // The template is the bDocFile column of the first row matching the company's FormName. If
        // no row matches, an IndexOutOfRangeException is thrown before any bill is filled.
        byte[] bb = (byte[])dsTemplate.Tables[0].Rows[0]["bDocFile"];
        MemoryStream m = new MemoryStream(bb);
        Aspose.Words.Document doc = new Aspose.Words.Document(m);
        DataRow[] selrowsMain = null;
        chunkCount = 1;
        for (; chunkCount <= BillRecoutCount; chunkCount++)
        {
            // Replace rewrites the document in place, so every bill after the first reloads the
            // template from the same bytes. The first bill reuses the document loaded above.
            if (chunkCount > 1)
            {
                m = new MemoryStream(bb);
                doc = new Aspose.Words.Document(m);
            }
            // Billid is reassigned from the list on each pass, so the argument value only matters
            // when Billidm is empty.
            Billid = Convert.ToInt32(arDossierNo[chunkCount - 1]);

            // Each field is replaced in two placeholder styles, [Name] and «Name», so templates
            // written in either form work. The two false arguments ask Aspose.Words for a
            // case-insensitive match that is not limited to whole words.
            doc.Range.Replace("[Bankname]", bankName, false, false);
            doc.Range.Replace("«Bankname»", bankName, false, false);
            doc.Range.Replace("[Bankbranch]", bankBank_Branch, false, false);
            doc.Range.Replace("«Bankbranch»", bankBank_Branch, false, false);

            doc.Range.Replace("[Bankacno]", bankAC_No, false, false);
            doc.Range.Replace("«Bankacno»", bankAC_No, false, false);

            doc.Range.Replace("[Bankacname]", bankAC_Name, false, false);
            doc.Range.Replace("«Bankacname»", bankAC_Name, false, false);

            doc.Range.Replace("[BankIFSC]", bankIFSC_Code, false, false);
            doc.Range.Replace("«BankIFSC»", bankIFSC_Code, false, false);

            doc.Range.Replace("[COMPNAME]", compname, false, false);
            doc.Range.Replace("«Company Name»", compname, false, false);

            doc.Range.Replace("[CMPGSTIN]", GSTNO, false, false);
            doc.Range.Replace("«CMPGSTIN»", GSTNO, false, false);

            doc.Range.Replace("[COMPTYPE]", FirmCompType, false, false);
            doc.Range.Replace("«Company Type»", FirmCompType, false, false);

            // Both forms get the street part plus area, city and pin.
            doc.Range.Replace("[CMPADD]", str_compadd+" "+str_ptyadd_city, false, false);
            doc.Range.Replace("«Company Address»", str_compadd+" "+str_ptyadd_city, false, false);

            doc.Range.Replace("[CMPPHONE]", strphone, false, false);
            doc.Range.Replace("«Company Phone»", strphone, false, false);

            doc.Range.Replace("[InputField1Head]", PrintCaptiononbill1, false, false);
            doc.Range.Replace("«InputField1Head»", PrintCaptiononbill1, false, false);
            doc.Range.Replace("«InputField1Caption»", PrintCaptiononbill1, false, false);

            // Matching ignores case, so "[InputField2head]" also fills a template that spells it
            // [InputField2Head].
            doc.Range.Replace("[InputField2head]", PrintCaptiononbill2, false, false);
            doc.Range.Replace("«InputField2head»", PrintCaptiononbill2, false, false);
            doc.Range.Replace("«InputField2Caption»", PrintCaptiononbill2, false, false);

            // The registration number is printed only when tax applies (Stax_Applicable 1) and the
            // number is not blank. In both other cases the placeholder is cleared, so no marker
            // text is left behind.
            if (Staxapply == 1)
            {
                if (Stax_Registration.Trim() != "")
                {
                    doc.Range.Replace("[SREGNO]", Stax_Registration, false, false);
                    doc.Range.Replace("«Tax Reg no»", Stax_Registration, false, false);
                }
                else
                {
                    doc.Range.Replace("[SREGNO]", "", false, false);
                    doc.Range.Replace("«Tax Reg no»", "", false, false);
                }
            }
            else
            {
                doc.Range.Replace("[SREGNO]", "", false, false);
                doc.Range.Replace("«Tax Reg no»", "", false, false);
            }

            doc.Range.Replace("[PANNO]", strstax_reg_no, false, false);
            doc.Range.Replace("«PAN»", strstax_reg_no, false, false);

            // These party strings are reset at the start of each bill, so they print empty rather
            // than repeating the previous bill when no master row matches.
            string _strptyname = "";
            string _ptyadd = "";
            string _ptyemail = "";
            partstrname2 = "";
            strbdormonth = "";
            partstrname = "";
            DataRow PartyRow=null;

            // Billid is an int, so the filter is a numeric comparison such as "bill_id=42".
            selrowsMain = dsBillMaster.Tables[0].Select("bill_id=" + Billid);
            if (selrowsMain.Length > 0)
            {
                cmdTemplate.Dispose();
                // The place-of-supply text joins the place_ofsupply and statecode columns after a
                // fixed label.
                string placeofsupply = "Place of Supply : " + selrowsMain[0]["place_ofsupply"].ToString() + " " + selrowsMain[0]["statecode"].ToString();
                doc.Range.Replace("[PLACEOFSUPP]", placeofsupply, false, false);
                doc.Range.Replace("«PLACEOFSUPP»", placeofsupply, false, false);
                // Line rows for this bill are taken from the batch fetched before the loop. The
                // item loop below reads them.
                selrowstax = dsBillTrans.Tables[0].Select("bill_id=" + Billid);
                PartyGSTNo = Convert.ToString(selrowsMain[0]["GstinNo"]);
                // An empty party GSTIN still prints its label, with "Not Provided" in place of a
                // number.
                if (PartyGSTNo.Trim() != "")
                    PartyGSTNo = "GSTIN : " + PartyGSTNo;
                else
                    PartyGSTNo = "GSTIN : Not Provided ";
                str_forum = Convert.ToString(selrowsMain[0]["Forum"]);
                str_caseref = Convert.ToString(selrowsMain[0]["caseref"]);
                partstrname = Convert.ToString(selrowsMain[0]["CodeNo"]);
                // The apply_UTGST column is read into apply_IGST. Later, the text "TRUE" in any
                // case switches the SGST label to UTGST.
                apply_IGST = Convert.ToString(selrowsMain[0]["apply_UTGST"]);
                int NameId = Convert.ToInt32(selrowsMain[0]["Name_Id"]);
 
                // ToShortDateString follows the server's current culture, so the printed date
                // format changes with it.
                strbdormonth = Convert.ToDateTime(selrowsMain[0]["Bill_Date"]).ToShortDateString();
                str_billno = Convert.ToString(selrowsMain[0]["Bill_no"]);
                // Each tax column passes through return_Double, so a null or empty value becomes
                // "0.00" and then 0.
                staxamount = Convert.ToDouble(return_Double(selrowsMain[0]["Stax_Amount"].ToString()));
                educesamount = Convert.ToDouble(return_Double(selrowsMain[0]["EdCess_Amount"].ToString()));
                swachcesamount = Convert.ToDouble(return_Double(selrowsMain[0]["SWCess_Amount"].ToString()));
                kkcessamount = Convert.ToDouble(return_Double(selrowsMain[0]["KKCess_Amount"].ToString()));
                hegducesamount = Convert.ToDouble(return_Double(selrowsMain[0]["HEdCess_Amount"].ToString()));
                sgstamount = Convert.ToDouble(return_Double(selrowsMain[0]["SGST_Amount"].ToString()));
                cgstamount = Convert.ToDouble(return_Double(selrowsMain[0]["CGST_Amount"].ToString()));
                igstamount = Convert.ToDouble(return_Double(selrowsMain[0]["IGST_Amount"].ToString()));
                int CostCenterID = Convert.ToInt32(selrowsMain[0]["CostCenterID"]);
                CalriMex.Pridedor coffice = new CalriMex.Pridedor();
                // A non-empty cost center name later becomes the prefix of the printed bill
                // number.
                str_input1 = get_CostCenterName(DB, Company_Id, CostCenterID);
                coffice.GetClientDetail("Name", partstrname, 0);
                // Party details come from the first row of GetClientDetail. An unknown code throws
                // here because Rows[0] does not exist.
                PartyRow = GetClientDetail("Name", partstrname, 0, true).Rows[0];
                // The address comes from the Pridedor lookup by code. When that returns null, the
                // second overload is tried with the arguments shown. If both fail, the address and
                // email print empty.
                DataRow _dr = coffice.GetClientDetailAddressDro(partstrname);
                if (_dr == null)
                    _dr = coffice.GetClientDetailAddressDro("Address", partstrname, 0, 2);


                dataConnSQL abcd = new dataConnSQL();
                // The mobile number comes from the default pmadd row whose changedt is null or
                // empty. Single quotes in the code are doubled before the code is placed in the
                // SQL text.
                string _strMobile = abcd.ExecSclrQryText("select  mobile from pmadd where CodeNo = '" + partstrname.Replace("'", "''") + "' AND IsDefault=1 and isnull(changedt,'') =  '' ");

                // The name prints as "prefix name" when a prefix exists, otherwise as the name
                // alone. Both parts are trimmed.
                if (PartyRow["prefix"].ToString().Trim() != "")
                    partstrname2 = PartyRow["prefix"].ToString().Trim() + " " + PartyRow["name"].ToString().Trim();
                else
                    partstrname2 = PartyRow["name"].ToString().Trim();

                // The paccno column fills the PartyPanNo placeholders.
                _strptyname = PartyRow["paccno"].ToString().Trim();
                // partstrname is overwritten with RefCodeNo only after every lookup by CodeNo is
                // done, so the [CODENO] placeholder prints RefCodeNo.
                partstrname = PartyRow["RefCodeNo"].ToString();

                _ptyadd = _dr != null ? Convert.ToString(_dr["FullAddress"]).Trim() : "";
                _ptyemail = _dr != null ? Convert.ToString(_dr["mailid1"]).Trim() : "";

                // The mobile is appended only when both the mobile and the address are non-empty.
                // An address "A" with mobile "9" gives "A Phone : 9".
                if (_strMobile.Trim() != "")
                    if (_ptyadd.Trim() != "")
                        _ptyadd = _ptyadd + " " + "Phone : " + _strMobile;

                // The firm name is bprefix plus businessnm. When both are blank, the trimmed
                // result is empty and the party name is used instead.
                str_firmname = PartyRow["bprefix"].ToString() + " " + PartyRow["businessnm"].ToString();
                str_firmname = str_firmname.Trim();
                
                if (str_firmname.Trim() == "")
                    str_firmname = PartyRow["name"].ToString().Trim();
            }

            doc.Range.Replace("[NAME]", partstrname2, false, false);
            doc.Range.Replace("«PartyName»", partstrname2, false, false);

            doc.Range.Replace("[PartyPanNo]", _strptyname, false, false);
            doc.Range.Replace("«PartyPanNo»", _strptyname, false, false);

            doc.Range.Replace("[DATE]", strbdormonth, false, false);
            doc.Range.Replace("«BillDate»", strbdormonth, false, false);

            doc.Range.Replace("[PGSTIN]", PartyGSTNo, false, false);
            doc.Range.Replace("«PGSTIN»", PartyGSTNo, false, false);

            doc.Range.Replace("[FNAME]", str_firmname, false, false);
            doc.Range.Replace("«firmName»", str_firmname, false, false);
            
            // Input fields 1 and 2 print the bill's Forum and caseref columns, under the company
            // captions set earlier.
            doc.Range.Replace("[InputField1]", str_forum, false, false);
            doc.Range.Replace("«InputField1»", str_forum, false, false);
            doc.Range.Replace("«InputField1Value»", str_forum, false, false);

            doc.Range.Replace("[InputField2]", str_caseref, false, false);
            doc.Range.Replace("«InputField2»", str_caseref, false, false);
            doc.Range.Replace("«InputField2Value»", str_caseref, false, false);

            // With a cost center name, the bill number prints as "name/number", so "CC1" and "45"
            // give "CC1/45". Without one, only the number prints.
            if (str_input1 != "")
            {
                doc.Range.Replace("[BILLNO]", str_input1 + "/" + str_billno, false, false);
                doc.Range.Replace("«BILLNO»", str_input1 + "/" + str_billno, false, false);
            }
            else
            {
                doc.Range.Replace("[BILLNO]", str_billno, false, false);
                doc.Range.Replace("«BILLNO»", str_billno, false, false);
            }

 
            doc.Range.Replace("[ADDRESS]", _ptyadd, false, false);
            doc.Range.Replace("«Party Address»", _ptyadd, false, false);

            doc.Range.Replace("[Party Email]", _ptyemail, false, false);
            doc.Range.Replace("«Party Email»", _ptyemail, false, false);

            // Print_CodeOrBill 0 hides the code. Any other value prints RefCodeNo.
            if (PrintCodeOrBillno == 0)
            {
                doc.Range.Replace("[CODENO]", "", false, false);
                doc.Range.Replace("«CODENO»", "", false, false);
            }
            else
            {
                doc.Range.Replace("[CODENO]", partstrname, false, false);
                doc.Range.Replace("«CODENO»", partstrname, false, false);
            }
            // tot starts as the unrounded sum of line amounts and then gains each tax value in its
            // printed form. iutem is the template slot number, and FLeft marks that numbering has
            // moved to the IT..1x slots.
            double tot = 0;
            int recrno = 0;
            int iutem = 1;
            bool FLeft = false;

            recrno = 0;
            
            for (recrno = 0; recrno < selrowstax.Length; recrno++)
                {
                 itemdescrip = description = ayear = amountt = servicecode = "";

                    itemdescrip = Convert.ToString(iutem);
                    description = Convert.ToString(selrowstax[recrno]["Particular"]);
                    ayear = Convert.ToString(selrowstax[recrno]["Ass_Year"]);
                    amountt = Convert.ToString(selrowstax[recrno]["Amount"]);
                    servicecode = Convert.ToString(selrowstax[recrno]["servicecode"]);
                    tot += Convert.ToDouble(return_Double(selrowstax[recrno]["Amount"].ToString()));
                    // With rounding on, Math.Round uses banker's rounding and "#######" drops
                    // decimals, so 12.5 prints "12" and 13.5 prints "14". A zero amount prints as
                    // an empty string, because # shows no digit for zero. With rounding off,
                    // amounts print with two decimals, so 12.5 prints "12.50".
                    if(staxRound == 1)
                        amountt = (System.Math.Round( Convert.ToDouble(return_Double(amountt)),0)).ToString("#######");
                        else amountt = (Convert.ToDouble(return_Double(amountt))).ToString("#######0.00");

                    // At the eleventh line iutem is reset to 1 for the second numbering block.
                    // itemdescrip was already set to "11" above, so that line still shows serial
                    // 11.
                    if (recrno == 10)
                    {
                        iutem = 1;
                        FLeft=true;
                    }
                    if (recrno < 9 && !FLeft)
                    {
                        doc.Range.Replace("[ITEM" + iutem.ToString() + "1]", itemdescrip, false, false);
                        doc.Range.Replace("[ITEM" + iutem.ToString() + "2]", description, false, false);
                        doc.Range.Replace("[ITEM" + iutem.ToString() + "3]", ayear, false, false);
                        doc.Range.Replace("[ITEM" + iutem.ToString() + "4]", amountt, false, false);
                        doc.Range.Replace("[ITEM" + iutem.ToString() + "5]", servicecode, false, false);

                    }
                    else if (recrno == 9 && !FLeft)
                    {
                        doc.Range.Replace("[IT101]", itemdescrip, false, false);
                        doc.Range.Replace("[IT102]", description, false, false);
                        doc.Range.Replace("[IT103]", ayear, false, false);
                        doc.Range.Replace("[IT104]", amountt, false, false);
                         doc.Range.Replace("[IT105]", servicecode, false, false);
                    }
                       else
                        {
                            // From the second entry of this block, the serial is shifted by 10:
                            // iutem 2 gives "12" and iutem 3 gives "13", which keeps the printed
                            // numbers continuous.
                            if (iutem > 1)
                                itemdescrip = Convert.ToString(Convert.ToInt32(itemdescrip) + 10);
                             
                            doc.Range.Replace("[IT" + iutem.ToString() + "11]", itemdescrip, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "12]", description, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "13]", ayear, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "14]", amountt, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "15]", servicecode, false, false);
                        }
                    iutem++;   
                }
                // blank out the item placeholders that have no line to fill
                if (recrno <= 30)
                {
                    // Continues from the first unused index up to 30 and writes empty text into
                    // each slot, so 31 slots in all end up filled or cleared. For 3 lines, indexes
                    // 3-8 clear [ITEM4x] to [ITEM9x], index 9 clears [IT10x], and indexes 10-30
                    // clear [IT111] through [IT2115]. With 31 or more lines, nothing is cleared.
                    for (; recrno <= 30; recrno++)
                    {
                        itemdescrip = description = ayear = amountt = servicecode = "";

                        if (recrno == 10)
                        {
                            iutem = 1;
                        }
                        if (recrno < 9)
                        {
                            doc.Range.Replace("[ITEM" + iutem.ToString() + "1]", itemdescrip, false, false);
                            doc.Range.Replace("[ITEM" + iutem.ToString() + "2]", description, false, false);
                            doc.Range.Replace("[ITEM" + iutem.ToString() + "3]", ayear, false, false);
                            doc.Range.Replace("[ITEM" + iutem.ToString() + "4]", amountt, false, false);
                            doc.Range.Replace("[ITEM" + iutem.ToString() + "5]", servicecode, false, false);
                        }
                        else if (recrno == 9)
                        {
                            doc.Range.Replace("[IT101]", itemdescrip, false, false);
                            doc.Range.Replace("[IT102]", description, false, false);
                            doc.Range.Replace("[IT103]", ayear, false, false);
                            doc.Range.Replace("[IT104]", amountt, false, false);
                            doc.Range.Replace("[IT105]", servicecode, false, false);
                        }
                        else
                        {
                            doc.Range.Replace("[IT" + iutem.ToString() + "11]", itemdescrip, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "12]", description, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "13]", ayear, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "14]", amountt, false, false);
                            doc.Range.Replace("[IT" + iutem.ToString() + "15]", servicecode, false, false);
                        }
                        iutem++;
                    }

                }
            // The TOTAL line shows only the line amounts. Taxes are added to tot afterwards and
            // appear only in the grand total.
            amountt = "";
            description = "Total";
                    ayear = Convert.ToString(tot);
                    if (staxRound == 1)
                        ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                    else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");

                    doc.Range.Replace("[TOTAL]", ayear, false, false);
                    doc.Range.Replace("«TOTAL»", ayear, false, false);
                   // Any positive tax or cess amount selects the detailed tax block. If every
                   // amount is zero or negative, the else branch clears every tax placeholder.
                   if (staxamount > 0 || swachcesamount > 0 || kkcessamount > 0 || educesamount > 0 || hegducesamount > 0 || sgstamount > 0 || cgstamount > 0 || igstamount > 0)
                   {
                       if (sgstamount > 0)
                       {
                           ayear = Convert.ToString(sgstamount);
                           if (staxRound == 1)
                           {
                               if (ayear == "0")
                                   ayear = "0";
                               else
                                   ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                           }
                           else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                           doc.Range.Replace("[SGSTAMT]", ayear, false, false);
                           doc.Range.Replace("«SGSTAMT»", ayear, false, false);

                           if (apply_IGST.Trim().ToUpper() == "TRUE")
                           {
                               // Labels carry fixed rates: 9% for SGST/UTGST and CGST, and 18% for
                               // IGST. They are not computed from the amounts.
                               doc.Range.Replace("[SGSTLBL]", "UTGST @ 9%", false, false);
                               doc.Range.Replace("«SGSTLBL»", "UTGST @ 9%", false, false);

                           }
                           else
                           {
                               doc.Range.Replace("[SGSTLBL]", "SGST @ 9%", false, false);
                               doc.Range.Replace("«SGSTLBL»", "SGST @ 9%", false, false);

                           }

                           // tot grows by the printed value, not the stored one. With rounding on,
                           // lines of 1000.40 with SGST 90.04 and CGST 90.04 give TOTAL "1000".
                           // The grand total is 1000.40 + 90 + 90 = 1180.40, printed as "1180".
                           tot += Convert.ToDouble(return_Double(ayear));
                       }
                       else
                       {
                           doc.Range.Replace("[SGSTAMT]", "", false, false);
                           doc.Range.Replace("«SGSTAMT»", "", false, false);
                           doc.Range.Replace("[SGSTLBL]", "", false, false);
                           doc.Range.Replace("«SGSTLBL»", "", false, false);
                       }
                       if (cgstamount > 0)
                       {
                           ayear = Convert.ToString(cgstamount);
                           if (staxRound == 1)
                           {
                               if (ayear == "0")
                                   ayear = "0";
                               else ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                           }
                           else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                           doc.Range.Replace("[CGSTAMT]", ayear, false, false);
                           doc.Range.Replace("«CGSTAMT»", ayear, false, false);
                           doc.Range.Replace("[CGSTLBL]", "CGST @ 9%", false, false);
                           doc.Range.Replace("«CGSTLBL»", "CGST @ 9%", false, false);


                           tot += Convert.ToDouble(return_Double(ayear));
                       }
                       else
                       {
                           doc.Range.Replace("[CGSTAMT]", "", false, false);
                           doc.Range.Replace("«CGSTAMT»", "", false, false);
                           doc.Range.Replace("[CGSTLBL]", "", false, false);
                           doc.Range.Replace("«CGSTLBL»", "", false, false);
                       }
                       if (igstamount > 0)
                        {
                            ayear = Convert.ToString(igstamount);
                            if (staxRound == 1)
                            {
                                if (ayear == "0")
                                    ayear = "0";
                                else
                                    ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                            }
                            else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                            doc.Range.Replace("[IGSTAMT]", ayear, false, false);
                            doc.Range.Replace("«IGSTAMT»", ayear, false, false);
                            doc.Range.Replace("[IGSTLBL]", "IGST @ 18%", false, false);
                            doc.Range.Replace("«IGSTLBL»", "IGST @ 18%", false, false);


                            tot += Convert.ToDouble(return_Double(ayear));
                        }
                       else
                       {
                           doc.Range.Replace("[IGSTAMT]", "", false, false);
                           doc.Range.Replace("«IGSTAMT»", "", false, false);
                            doc.Range.Replace("[IGSTLBL]", "", false, false);
                           doc.Range.Replace("«IGSTLBL»", "", false, false);
                       }


                        // The SERVICETAX, SWCESS and KKCESS placeholders are filled only when
                        // service tax is positive. Otherwise all three are cleared, even if a cess
                        // amount exists.
                        if (staxamount > 0)
                        {
                           ayear = Convert.ToString(staxamount);
                           if (staxRound == 1)
                               ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                           else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                    
                           doc.Range.Replace("[SERVICETAX]", ayear, false, false);
                           doc.Range.Replace("«SERVICETAX»", ayear, false, false);

                            // Service tax is added to tot as stored, while the cess values below
                            // are added in their printed form.
                            tot += staxamount;
                            ayear  =Convert.ToString(Convert.ToDouble(return_Double(swachcesamount.ToString())));
                            // A zero cess keeps the text "0", since formatting 0 with "#######"
                            // would print an empty string.
                            if (staxRound == 1)
                            {
                                if (ayear == "0")
                                    ayear = "0";
                                else ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                            }
                            else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                            doc.Range.Replace("[SWCESS]", ayear, false, false);
                            doc.Range.Replace("«SWCESS»", ayear, false, false);

                            tot += Convert.ToDouble(return_Double(ayear));
                            ayear = Convert.ToString(Convert.ToDouble(return_Double(kkcessamount.ToString())));
                            if (staxRound == 1)
                            {
                                if (ayear == "0")
                                    ayear = "0";
                                else ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                            }
                            else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                            doc.Range.Replace("[KKCESS]", ayear, false, false)
                                ;
                            doc.Range.Replace("«KKCESS»", ayear, false, false);

                            tot += Convert.ToDouble(return_Double(ayear));
                        }
                        else
                        {
                            doc.Range.Replace("[SERVICETAX]", "", false, false);
                            doc.Range.Replace("«SERVICETAX»", "", false, false);
                            doc.Range.Replace("[SWCESS]", "", false, false);
                            doc.Range.Replace("«SWCESS»", "", false, false);
                            doc.Range.Replace("[KKCESS]", "", false, false);
                            doc.Range.Replace("«KKCESS»", "", false, false);
                        }
                     // EDCESS and HEDCESS are filled whenever the tax block runs. A zero value
                     // prints "0" with rounding on or "0.00" with it off, instead of a blank.
                     ayear  = Convert.ToString(Convert.ToDouble(return_Double(educesamount.ToString())));
                     if (staxRound == 1)
                     {
                         if (ayear == "0")
                             ayear = "0";
                         else ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                     }
                     else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                            doc.Range.Replace("[EDCESS]", ayear, false, false);
                            doc.Range.Replace("«EDCESS»", ayear, false, false);
                        
                        tot += Convert.ToDouble(return_Double(ayear));


                     ayear  = Convert.ToString(Convert.ToDouble(return_Double(hegducesamount.ToString())));

                     if (staxRound == 1)
                     {
                         if (ayear == "0")
                             ayear = "0";
                         else ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                     }
                     else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");
                            doc.Range.Replace("[HEDCESS]", ayear, false, false);
                            doc.Range.Replace("«HEDCESS»", ayear, false, false);
                           
                          tot += Convert.ToDouble(return_Double(ayear));
                   }
                    else
                    {
                       // With no tax at all, every tax amount and label placeholder is cleared in
                       // both styles.
                       doc.Range.Replace("[SERVICETAX]", "", false, false);
                           doc.Range.Replace("[EDCESS]", "", false, false);
                           doc.Range.Replace("[SWCESS]", "", false, false);
                           doc.Range.Replace("[KKCESS]", "", false, false);
                           doc.Range.Replace("[HEDCESS]", "", false, false);

                           doc.Range.Replace("«SERVICETAX»", "", false, false);
                           doc.Range.Replace("«EDCESS»", "", false, false);
                           doc.Range.Replace("«HEDCESS»", "", false, false);
                           doc.Range.Replace("«SWCESS»", "", false, false);
                           doc.Range.Replace("«KKCESS»", "", false, false);

                           doc.Range.Replace("[SGSTAMT]", "", false, false);
                           doc.Range.Replace("«SGSTAMT»", "", false, false);
                           doc.Range.Replace("[CGSTAMT]", "", false, false);
                           doc.Range.Replace("«CGSTAMT»", "", false, false);
                           doc.Range.Replace("[IGSTAMT]", "", false, false);
                           doc.Range.Replace("«IGSTAMT»", "", false, false);
                           doc.Range.Replace("[SGSTLBL]", "", false, false);
                           doc.Range.Replace("«SGSTLBL»", "", false, false);
                           doc.Range.Replace("[CGSTLBL]", "", false, false);
                           doc.Range.Replace("«CGSTLBL»", "", false, false);
                           doc.Range.Replace("[IGSTLBL]", "", false, false);
                           doc.Range.Replace("«IGSTLBL»", "", false, false);
                    }

            // A zero total reads "Zero ". With rounding on, the rounded total is worded as one
            // number. Otherwise the whole part and the fraction are worded separately, so 1180.48
            // becomes the words for "1180" followed by get_amtDec's "and ... Paisa Only".
            if (tot == 0)
                description = "Zero ";
            else
                if (staxRound == 1)
                {
                    description = Func.GetAmountInWords(System.Math.Round(tot, 0).ToString("#######"), true);
                }
                else
                description = Func.GetAmountInWords(get_amtFirstpart(tot), false) + " " + get_amtDec(tot);
                   
             doc.Range.Replace("[AMTWORD]", description, false, false);
                    doc.Range.Replace("«Amount in word»", description, false, false);

                    // The grand total is tot formatted like the other amounts. With rounding on a
                    // zero total prints empty; with it off it prints "0.00".
                    ayear = Convert.ToString(tot);

                    if (staxRound == 1)
                        ayear = (System.Math.Round(Convert.ToDouble(return_Double(ayear)), 0)).ToString("#######");
                    else ayear = (Convert.ToDouble(return_Double(ayear))).ToString("#######0.00");

                    doc.Range.Replace("[GTOTAL]", ayear, false, false);
                    doc.Range.Replace("«Grand Total»", ayear, false, false);

            // Both note lines come from company settings and are the same on every bill.
            doc.Range.Replace("[NOTE]", notemsg1, false, false);
            doc.Range.Replace("«NOTE»", notemsg1, false, false);

            doc.Range.Replace("[NOTE2]", notemsg2, false, false);
            doc.Range.Replace("«NOTE2»", notemsg2, false, false);

			// The signing person and the designation print as stored. An empty value clears the
			// placeholder.
			if (Signing_Person != "")
            {
                doc.Range.Replace("[SIGN]", Signing_Person, false, false);
                doc.Range.Replace("«Signing_Person»", Signing_Person, false, false);
            }
            else
            {
                doc.Range.Replace("[SIGN]", "", false, false);
                doc.Range.Replace("«Signing_Person»", "", false, false);
            }

            if (bank_signingperson != "")
            {
                doc.Range.Replace("[CMPDESIG]", bank_signingperson, false, false);
                doc.Range.Replace("«CompDesig»", bank_signingperson, false, false);
            }
            else
            {
                doc.Range.Replace("[CMPDESIG]", "", false, false);
                doc.Range.Replace("«CompDesig»", "", false, false);
            }
            // Bills are assembled into intermediate files two at a time. The first bill, and every
            // bill right after a file break, start a new document from a clone. compubill_0001
            // gets bills 1 and 2, 0002 gets bills 3 and 4, and so on, each with noofcopyprint
            // copies.
            if (chunkCount == 1 || fcreate == true)
            {
                wdb = doc.Clone();
            }
            if (chunkCount == 1)
            {
                // For the first bill, the remaining noofcopyprint-1 copies are appended. After
                // each append the file is saved and reloaded, so wdb continues from the saved RTF.
                // With one copy, nothing is saved yet.
                for (int nooofcpytoprint = 1; nooofcpytoprint < noofcopyprint; nooofcpytoprint++)
                {
                    wdb.AppendDocument(doc, Aspose.Words.ImportFormatMode.KeepSourceFormatting);
                    wdb.Save(strpath, Aspose.Words.SaveFormat.Rtf);
                    wdb = new Aspose.Words.Document(strpath);
                }
            }
            else
            {
                if (chunkCount > 0)
                {
                    // This branch runs for the second bill of a pair (fcreate false) and for the
                    // last bill. Its copies are appended and the file is saved.
                    if (fcreate == false || chunkCount == BillRecoutCount)
                    {
                        for (int nooofcpytoprint = 1; nooofcpytoprint <= noofcopyprint; nooofcpytoprint++)
                        {
                            // The last bill, when it arrives right after a break, was just cloned,
                            // so its first copy is skipped to avoid printing it twice. In every
                            // other case all noofcopyprint copies are appended.
                            if (chunkCount != BillRecoutCount || fcreate == false || (chunkCount == BillRecoutCount && nooofcpytoprint > 1))
                                wdb.AppendDocument(doc, Aspose.Words.ImportFormatMode.KeepSourceFormatting);
                            wdb.Save(strpath, Aspose.Words.SaveFormat.Rtf);
                            wdb = new Aspose.Words.Document(strpath);
                        }

                        // chkfilebreak is 1 here, so after each saved pair FNO moves to the next
                        // file name. fcreate tells the next bill to start a fresh clone.
                        if (chunkCount % chkfilebreak != 0)
                        {
                            continue;
                        }
                        else
                        {
                            FNO++;
                            strpath = strfoldpath + "//compubill_" + Return_fileNoSort(FNO) + ".rtf";
                            fcreate = true;
                            continue;

                        }

                    }
                    else if (fcreate == true)
                    {
                        // This is the first bill of a new pair. The clone already holds one copy,
                        // so the rest are appended without saving. fcreate is then cleared so the
                        // next bill completes the pair.
                        for (int nooofcpytoprint = 1; nooofcpytoprint < noofcopyprint; nooofcpytoprint++)
                            wdb.AppendDocument(doc, Aspose.Words.ImportFormatMode.KeepSourceFormatting);
                        fcreate = false;
                    }
                }
            }
            }
 
        // With more than one bill, the intermediate files are merged into the FinalFiles
        // subfolder.
        bool dosgrather = false;
        if (BillRecoutCount > 1)
            dosgrather = true;

        if (dosgrather)
        {
            string strsuper = "FinalFiles";
            noofrecords = 1;
            strpdfpathsingle = HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/" + strsuper);
            // Merged files are named compubill_<company>_0001.rtf upward, numbered by noofrecords.
            strpath2 = strpdfpathsingle + "//compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(noofrecords) + ".rtf";
            if (!Directory.Exists(strpdfpathsingle))
            {
                Directory.CreateDirectory(strpdfpathsingle);
            }
            else
            {
                // Any existing FinalFiles content is deleted, so only this run's merged files are
                // there afterwards.
                strarfileinfold = Directory.GetFiles(strpdfpathsingle);
                for (i = 0; i < strarfileinfold.Length; i++)
                    File.Delete(strarfileinfold[i].ToString());
            }
            // The list is taken after the bill loop, so it holds the intermediate files written
            // above. Each one is deleted as soon as it has been read.
            strarfileinfold = Directory.GetFiles(strfoldpath);
            wdb = new Aspose.Words.Document();
            int filecount = 1;
            // Twelve intermediate files go into each merged file. At two bills each, one merged
            // file carries up to 24 bills; for example, 5 bills make 3 intermediate files and one
            // merged file.
            chkfilebreak = 12;
            fcreate = false;
            for (i = 0; i < strarfileinfold.Length; i++)
            {
                strarid = strarfileinfold[i].ToString();
                doc = new Aspose.Words.Document(strarid);
                // This follows the same clone-then-append pattern as the bill loop. The first
                // file, and the first file after a break, start a new document.
                if (i == 0 || fcreate == true)
                {
                    wdb = doc.Clone();
                }
                if (i > 0)
                {
                    // The loop appends and saves after every file. When filecount reaches a
                    // multiple of 12, noofrecords advances and the next file starts a new merged
                    // document. The first file after a break is only cloned, and is saved when the
                    // next file is appended. If that file is also the last one, it is saved here
                    // without being appended a second time.
                    if (fcreate == false || i == strarfileinfold.Length - 1)
                    {

                        if (i != strarfileinfold.Length - 1 || fcreate == false)
                            wdb.AppendDocument(doc, Aspose.Words.ImportFormatMode.KeepSourceFormatting);
                        wdb.Save(strpath2, Aspose.Words.SaveFormat.Rtf);
                        wdb = new Aspose.Words.Document(strpath2);
                        if (filecount % chkfilebreak != 0)
                        {
                            filecount++;
                            File.Delete(strarid);
                            continue;
                        }
                        else
                        {
                            noofrecords++;
                            strpath2 = strpdfpathsingle + "//compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(noofrecords) + ".rtf";
                            fcreate = true;
                            filecount++;
                            File.Delete(strarid);
                            continue;
                        }

                    }
                    else if (fcreate == true)
                        fcreate = false;
                }
                filecount++;
                File.Delete(strarid);
            }
            // With a single intermediate file the loop never saves, so the clone of that file is
            // written here.
            if (strarfileinfold.Length == 1)
                wdb.Save(strpath2, Aspose.Words.SaveFormat.Rtf);
        }
        // This is cleared first, so a single-bill print never leaves an earlier folder path in the
        // session.
        System.Web.HttpContext.Current.Session["strpathonefile"] = "";
        byte[] b;
        // For a single bill, the assembled document is saved as compubill_0001.rtf. Its bytes are
        // returned, and its RTF text is stored in session key billrtf.
        if (BillRecoutCount == 1)
        {
            wdb.Save(strpath, Aspose.Words.SaveFormat.Rtf);
            b = System.IO.File.ReadAllBytes(strpath);
            string rtfText = File.ReadAllText(strpath);
            System.Web.HttpContext.Current.Session["billrtf"] = rtfText;

        }
        else
        {
            // A break on the final file leaves strpath2 naming a merged file that was never
            // written; for example, exactly 12 intermediate files leave it at _0002. Stepping
            // noofrecords back returns the last file that was actually saved.
            if (!System.IO.File.Exists(strpath2))
            {
                noofrecords = noofrecords - 1;
                strpath2 = strpdfpathsingle + "//compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(noofrecords) + ".rtf";
            }
            strpath = strpath2;
            // Under 25 ids the folder path is cleared. From 25 up, which by the pairing above
            // produces more than one merged file, strpathonefile holds the FinalFiles folder.
            if (arDossierNo.Length < 25)
                System.Web.HttpContext.Current.Session["strpathonefile"] = "";
            else
                System.Web.HttpContext.Current.Session["strpathonefile"] = strpdfpathsingle;
            // Only the last merged file is returned and stored as billrtf. Earlier merged files
            // stay in FinalFiles.
            b = System.IO.File.ReadAllBytes(strpath);
            string rtfText = File.ReadAllText(strpath);
            System.Web.HttpContext.Current.Session["billrtf"] = rtfText;
            if (FNO == 1)
                File.Delete(strpath);
        }
        // pdffilepath gets the FinalFiles folder. For a single bill it gets an empty string, since
        // the folder path is never set in that case.
        System.Web.HttpContext.Current.Session["pdffilepath"] = strpdfpathsingle;
        return b;
    }
}
