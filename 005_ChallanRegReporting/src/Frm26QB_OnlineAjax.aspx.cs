/*
 * Answers script requests by branching on the exeType query value. One group of branches streams
 * an executable as Base64 text. Two build a challan email, with one PDF or with several PDFs
 * zipped, and leave it in session. The rest write a plain-text reply, mostly fields joined by
 * "@~@", built from query values, session values and rows from usp_cr_Form26QB or tbl_cr_Form26QB.
 * exeType "5" imports posted JSON rows into the database and then marks the "DataPosted" cache
 * entry, which exeType "20" can check and clear. When exeType is absent or "0", DataFor chooses
 * between an address lookup and an interest and fee calculation.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Caching;
using System.Data.Common;
using System.Web.Profile;
using System.Timers;

using ChallanRegReporting;
using TDSReporting2;

using Microsoft.Practices.EnterpriseLibrary.Data;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

public partial class ChallanRegister_Frm26QBAjax : System.Web.UI.Page
{
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// Used only by the exeType "5" branch, to turn the posted JSON text into a DataSet.
    /// </summary>
    TDSReporting2.OnlineTDSActivities.OnlineTDSCommFun OnlnTDS = new TDSReporting2.OnlineTDSActivities.OnlineTDSCommFun();
    protected new HttpApplication ApplicationInstance
    {

        get
        {

            return this.Context.ApplicationInstance;

        }

    }
    /// <summary>
    /// Set early in Page_Load to the mapped "log" folder; exeType "5" writes the per-client XML
    /// file there. The two email branches declare a local with the same name, which hides this
    /// field inside them.
    /// </summary>
    string path1 = "";
    /// <summary>
    /// Filled by ReadingPostData with a temp file name. The exeType "5" branch reads that file and
    /// then deletes it, so ReadingPostData must run before this field is read.
    /// </summary>
    string postDataPath = "";
    /// <summary>
    /// The order of the tests matters: exeType "1", the two email values and "GetTool_epay" are
    /// handled and returned before the general exeType != "0" switch, so those values never reach
    /// it. Only an exeType of "0" or no exeType reaches the DataFor section at the end.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // These are the defaults the switch falls back to: exeType "0" leads to the DataFor
        // section, formType stays "16B" for cases 9, 11, 12 and 14, and strUserCode stays "0".
        string strClientId = "", formType = "16B", strPanNo = "", strUserCode = "0", exeType = "0", strFyr = "", cUrl = "", SellerPanNo = "", ackNo = "", ClientId = "", deductorCode = "";
        // The log folder is created on any request where it is missing, so path1 always names an
        // existing folder afterwards.
        if (Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("log")) == false)
            Directory.CreateDirectory(Context.Server.MapPath("log"));
        path1 = System.Web.HttpContext.Current.Server.MapPath("log");
        if (Request.QueryString["exeType"] != null)
            exeType = Request.QueryString["exeType"].ToString();
        // Only exeType "5" reads PanNo, ackNo and ReqestNo (spelled as the key stands) at this
        // point. ReqestNo goes into deductorCode, which later narrows the import to one request
        // number and skips the bulk status reset.
        if (exeType == "5")
        {
            if (Request.QueryString["CodeNo"] != null)
                strClientId = Request.QueryString["CodeNo"].ToString();
            if (Request.QueryString["FYear"] != null)
                strFyr = Request.QueryString["FYear"].ToString();
            if (Request.QueryString["PanNo"] != null)
                strPanNo = Request.QueryString["PanNo"].ToString();
            if (Request.QueryString["ackNo"] != null)
                ackNo = Request.QueryString["ackNo"].ToString();
            if (Request.QueryString["ReqestNo"] != null)
                deductorCode = Request.QueryString["ReqestNo"].ToString();
        }
        else
        {
            // Any other exeType falls back to Session["ClientId"] when CodeNo is missing, and
            // throws if that session value is also missing. exeType "5" has no such fallback, so
            // its client id can stay empty.
            if (Request.QueryString["CodeNo"] != null)
                strClientId = Request.QueryString["CodeNo"].ToString();
            else
                strClientId = Session["ClientId"].ToString();
        }
        // Replies with the Base64 text of a tool file. A B64File value is resolved through
        // GetToolFilePath, which rejects anything outside ~/Tds/jar with a 404; without B64File
        // the default TDSOnlineAct.exe is sent.
        if (exeType.ToString() == "1")
        {
            string fpath = "";
            if (Request.QueryString["B64File"] != null)
                fpath = Convert.ToBase64String(File.ReadAllBytes(GetToolFilePath(Request.QueryString["B64File"])));
            else
                fpath = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("~/Tds/jar/TDSOnlineAct.exe")));
            Response.Flush();
            Response.Clear();
            Response.Write(fpath);
            // In classic ASP.NET, Response.End stops the page by raising ThreadAbortException, so
            // the return after it is normally not reached.
            Response.End();
            return;
        }
        // CodeNo, cpin and finyear are all required, because ToString on a missing key throws. The
        // period label is finyear followed by its next year minus 2000: finyear 2019 gives
        // FinEndYr 20 and the text "2019-20". If finyear does not parse, FinStartYr stays 0 and
        // the label becomes "0--1999".
        if (exeType == "emailChallanPDF")
        {
            string codeNo = Request.QueryString["CodeNo"].ToString();
            
            string CPIN = Request.QueryString["cpin"].ToString();
            CalriMex.CoMailer.MailUtil MU = new CalriMex.CoMailer.MailUtil(codeNo);

            int FinStartYr = 0, FinEndYr = 0;
            int.TryParse(Request.QueryString["finyear"].ToString(), out FinStartYr);
            FinEndYr = FinStartYr + 1 - 2000;
            string compNameGstin = "";
            compNameGstin = getCompnameWithGSTN(codeNo);
            string body = compNameGstin + " : Kindly find attachment of GST Challan deposit of " + FinStartYr.ToString() + "-" + FinEndYr.ToString();
            string Subject = "GST Challan Deposit pdf for the period of " + FinStartYr.ToString() + "-" + FinEndYr.ToString();
            MU.Subject = Subject;
            MU.Header = "Dear Sir/Madam,";
            MU.Body = body;
            MU.Footer = "By BrineVik";


            // The attachment is read from <pdata folder>/<cpin>_<CodeNo>.pdf. Path.GetFileName
            // keeps only the last segment of each value, so the lookup stays directly in that
            // folder. ReadAllBytes throws if the PDF does not exist.
            string path1 = GetPDataDirectory();
            string randInvNo = Path.GetFileName(CPIN) + "_" + Path.GetFileName(codeNo) + ".pdf";
            string strPath = System.IO.Path.Combine(path1, randInvNo);
            Byte[] pdfBytes = File.ReadAllBytes(strPath);
            MU.AddFile(pdfBytes, CPIN + ".pdf");
            MU.MailFrom = "BrineVik";
            // The configured mailer is put in Session["Co_Mail"] before MU.Redirect is called. The
            // challan page path is passed as both path arguments.
            Session["Co_Mail"] = MU;
            MU.Redirect("~/ChallanRegister/ChallanEntryGSTMain.htm", "~/ChallanRegister/ChallanEntryGSTMain.htm", -1, "");
            return;
        }
        // The values come from Request.Params, which merges the query string, form fields, cookies
        // and server variables, so they may arrive in a post. When retpath is present, the wording
        // says "all period" and retpath also becomes the redirect target.
        if (exeType == "emailChallanPDF_bulk")
        {
            NameValueCollection coll = new NameValueCollection(Request.Params);
            string codeNo = coll["CodeNo"].ToString();
            CalriMex.CoMailer.MailUtil MU = new CalriMex.CoMailer.MailUtil(codeNo);
            int FinStartYr = 0, FinEndYr = 0;
            int.TryParse(coll["finyear"].ToString(), out FinStartYr);
            FinEndYr = FinStartYr + 1 - 2000;
            string Subject = "";
            string body = "";
            if (coll["retpath"] != null)
            {
                body = getCompnameWithGSTN(codeNo) + " : Kindly find attachment of GST Challan deposit of all period";
                Subject = "GST Challan Deposit pdf for all period";
            }
            else
            {
                body = getCompnameWithGSTN(codeNo) + " : Kindly find attachment of GST Challan deposit of " + FinStartYr.ToString() + "-" + FinEndYr.ToString();
                Subject = "GST Challan Deposit pdf for the period of " + FinStartYr.ToString() + "-" + FinEndYr.ToString();
            }
            MU.Subject = Subject;
            MU.Header = "Dear Sir/Madam,";
            MU.Body = body;
            MU.Footer = "By BrineVik";

            string path1 = GetPDataDirectory();
            string CPIN = coll["cpins"].ToString();
            // cpins is split on commas and each piece becomes one zip entry named
            // <cpin>_<CodeNo>.pdf. An empty piece, for example from a trailing comma, looks for
            // "_<CodeNo>.pdf", and any missing file throws before the mail is built.
            string[] strCPIN = CPIN.Split(',');

            byte[] buffer = new byte[4096];
            MemoryStream returnMemoryStream = new MemoryStream();
            // The whole zip is built in memory at the highest compression level, and the single
            // 4096-byte buffer is reused for every copy.
            ZipOutputStream zOutPutStream = new ZipOutputStream(returnMemoryStream);
            zOutPutStream.SetLevel(9);
            for (int i = 0; i < strCPIN.Length; i++)
            {
                string randInvNo = Path.GetFileName(strCPIN[i]) + "_" + Path.GetFileName(codeNo) + ".pdf";
                string strPath = System.IO.Path.Combine(path1, randInvNo);
                Byte[] pdfBytes = File.ReadAllBytes(strPath);
                MemoryStream memoryStream = new MemoryStream(pdfBytes);
                memoryStream.Position = 0;

                // In SharpZipLib, PutNextEntry closes the previous open entry, so only the last
                // entry needs the explicit CloseEntry below. Finish then writes the central
                // directory and leaves the MemoryStream open.
                zOutPutStream.PutNextEntry(new ZipEntry(randInvNo));
                StreamUtils.Copy(memoryStream, zOutPutStream, buffer);
            }

            zOutPutStream.CloseEntry();
            zOutPutStream.Finish();

            // Setting Capacity to Length reallocates the internal buffer to the exact data size,
            // so GetBuffer returns only the zip bytes. Without this step, the unused tail of the
            // buffer would be attached too.
            returnMemoryStream.Capacity = (int)returnMemoryStream.Length;
            returnMemoryStream.Position = 0;
            byte[] zipBytes = returnMemoryStream.GetBuffer();

            // The zip bytes pass through a GUID-named file in the pdata folder, which keeps
            // parallel requests from sharing a name. The file is deleted once it has been read
            // back.
            string zipPath = System.IO.Path.Combine(path1, Guid.NewGuid().ToString("N") + "_AllChallanPdf.zip");
            System.IO.File.WriteAllBytes(zipPath, zipBytes);
            Byte[] AllCPINBytes = File.ReadAllBytes(zipPath);
            File.Delete(zipPath);
            MU.AddFile(AllCPINBytes, "AllChallanPdf.zip");

            MU.MailFrom = "BrineVik";
            Session["Co_Mail"] = MU;
            string returnpath = "";
            if (coll["retpath"] != null)
                returnpath = coll["retpath"].ToString();
            else
                returnpath = "~/ChallanRegister/ChallanEntryGSTMain.htm";

            MU.Redirect(returnpath, returnpath, -1, "");
            return;
        }

        //Just For Online Tools called bu system
        if (exeType.ToString() == "GetTool_epay")
        {
            string fpath = "";
            fpath = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("Epayment_New.exe")));
            Response.Flush();
            Response.Clear();
            Response.Write(fpath);
            Response.End();
            return;
        }
        // Handles every other non-"0" exeType. A value that matches no case still gets the
        // text/plain headers but an empty body.
        if (exeType != "0")
        {
            string ReqType = "";
            bool isToGetResultS64 = true;


            // For all types except "5", these values are read again from the query. RtBase64="0"
            // turns off Base64 only in case 14. strFyr comes from FYear, or otherwise from
            // Session["ChallanYear"] starting at index 5; a value such as "2019-2020" gives
            // "2020".
            if (exeType != "5")
            {
                if (Request.QueryString["RtBase64"] != null)
                {
                    if (Request.QueryString["RtBase64"].ToString() == "0")
                        isToGetResultS64 = false;
                }

                if (Request.QueryString["CUrl"] != null)
                    ReqType = Request.QueryString["CUrl"].ToString();

                SellerPanNo = Request.QueryString["SellerPanNo"] == null ? "" : Request.QueryString["SellerPanNo"].ToString();
                ackNo = Request.QueryString["ackNo"] == null ? "" : Request.QueryString["ackNo"].ToString();
                ClientId = strClientId.ToString();
                strPanNo = "";
                strFyr = "";
                if (Request.QueryString["FYear"] != null)
                    strFyr = Request.QueryString["FYear"].ToString();
                else
                    strFyr = Session["ChallanYear"].ToString().Substring(5);
            }
            Response.ContentType = "text/plain";
            Response.AddHeader("X-Content-Type-Options", "nosniff");
            TDSGeneralFunction tdsGrnObj = new TDSGeneralFunction();

            // Most cases send Convert.ToInt32(FinYr) - 1 as @AssessmentYear, so FYear "2020" gives
            // 2019. A FinYr that is not numeric throws in those cases.
            string FinYr = strFyr;
            switch (exeType.ToString())
            {
                // Looks up the client's 26QB row for this acknowledgement with a parameterised
                // query that ignores deleted rows. Prop_Type is shortened to "Building" whenever
                // it contains that word. The state name becomes a numeric id through
                // get_PropState, and the country is fixed. With no matching row, those fields stay
                // empty.
                case "2":
                    Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                    DbCommand dbPropCommand = db.GetSqlStringCommand(@"select * from tbl_cr_Form26QB where DeductorCode=@DeductorCode and UAck=@UAck and isnull(isDeleted,0)=0");
                    db.AddInParameter(dbPropCommand, "@DeductorCode", DbType.String, strClientId.ToString());
                    db.AddInParameter(dbPropCommand, "@UAck", DbType.String, ackNo.ToString());
                    DataSet SER = db.ExecuteDataSet(dbPropCommand);

                    string DedBDate = "", Ded_City = "", Ded_state = "", Ded_country = "India";
                    if (SER.Tables[0].Rows.Count > 0)
                    {
                        DedBDate = SER.Tables[0].Rows[0]["Prop_Type"].ToString();
                        Ded_City = SER.Tables[0].Rows[0]["Prop_City"].ToString();
                        Ded_state = get_PropState(SER.Tables[0].Rows[0]["Prop_State"].ToString());

                        if (DedBDate.Contains("Building")) DedBDate = "Building";
                    }
                    // PreFix is required, and each "&" in it becomes "%26". FinYr is appended
                    // straight after PreFix with no separator, and the remaining fields follow,
                    // joined by "@~@".
                    cUrl = Request.QueryString["PreFix"].ToString().Replace("&", "%26") + FinYr + "@~@" + ackNo.ToString() + "@~@" + SellerPanNo.ToString() + "@~@" + strClientId.ToString() + "@~@" + ReqType + "@~@" + DedBDate + "@~@" + Ded_country + "@~@" + Ded_state + "@~@" + Ded_City;
                    Response.Write(cUrl);
                    break;
                //it will provide the 16B data 
                case "3":

                    // Runs QryType 12 and uses only the first row. When the statu column is not
                    // "01" and ltname is empty, the first name is used as the last name. The reply
                    // is always Base64, whatever RtBase64 says, and stays empty when no row comes
                    // back.
                    Database dbGrnget = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                    DbCommand dbGrnCommand = dbGrnget.GetStoredProcCommand("usp_cr_Form26QB");
                    dbGrnget.AddInParameter(dbGrnCommand, "@QryType", DbType.Int16, 12);
                    dbGrnget.AddInParameter(dbGrnCommand, "@DeductorCode", DbType.String, strClientId.ToString());
                    dbGrnget.AddInParameter(dbGrnCommand, "@AssessmentYear", DbType.Int16, Convert.ToInt32(FinYr) - 1);

                    DataSet DSGrn = dbGrnget.ExecuteDataSet(dbGrnCommand);
                    if (DSGrn.Tables[0].Rows.Count > 0)
                    {
                        cUrl = "";

                        string DBirth = DSGrn.Tables[0].Rows[0]["birth"].ToString() == "" ? "" : Convert.ToDateTime(DSGrn.Tables[0].Rows[0]["birth"]).ToString("dd-MMM-yyyy");
                        string FRName = DSGrn.Tables[0].Rows[0]["frname"].ToString();
                        string MdName = DSGrn.Tables[0].Rows[0]["mdname"].ToString();
                        string GRNLName = DSGrn.Tables[0].Rows[0]["ltname"].ToString();
                        if (DSGrn.Tables[0].Rows[0]["statu"].ToString() != "01" && GRNLName == "")
                            GRNLName = FRName;
                        cUrl = "@~@TanReg16B@~@" + DSGrn.Tables[0].Rows[0]["paccno"].ToString() + "@~@" + DBirth + "@~@" + GRNLName + "@~@" + FRName + "@~@" + MdName + "@~@" + DSGrn.Tables[0].Rows[0]["AssessmentYear"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["ChallanNo"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["Total"].ToString() + "@~@";
                        string bsnum = "", bunum = "";
                        bsnum = DSGrn.Tables[0].Rows[0]["flatno"].ToString();
                        bunum = DSGrn.Tables[0].Rows[0]["bunm"].ToString();


                        // When flatno is empty but bunm has a value, that value is moved into the
                        // first address slot and the second slot is left empty.
                        if (bsnum == "" && bunum != "")
                        {
                            bsnum = bunum;
                            bunum = "";
                        }

                        cUrl = cUrl + bsnum.ToString() + "@~@" + bunum.ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["street"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["area"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["city"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["statecode"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["pin"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["STD"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["Phone"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["mobile"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["mobile1"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["Email"].ToString() + "@~@" + DSGrn.Tables[0].Rows[0]["UAck"].ToString();
                        // Encoding.ASCII turns every non-ASCII character into "?" before the text
                        // is Base64 encoded.
                        cUrl = Convert.ToBase64String(Encoding.ASCII.GetBytes(cUrl));
                    }
                    Response.Write(cUrl);
                    break;
                //In Scrapping 1 process it will use
                //It will read the output file and import the Json data into the system.
                case "5":
                    // Imports status rows posted back by an external process. ReadingPostData
                    // stores the upload or the request body in a temp file, which is read and
                    // deleted here. Empty content leaves dt as a table with no columns, so every
                    // column-dependent step below is skipped.
                    Database dbg = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                    DbCommand dbgommand = dbg.GetStoredProcCommand("usp_cr_Form26QB");
                    ReadingPostData();

                    string FileNme = postDataPath;
                    string strData = File.ReadAllText(FileNme);
                    File.Delete(FileNme);
                    DataSet JSON_ds = new DataSet();
                    DataTable dt = new DataTable();
                    if (strData.Length > 0)
                    {
                        JSON_ds = OnlnTDS.GetJSonDataInDS(strData, "rows");
                        dt = JSON_ds.Tables[0];
                    }
                    for (int i = 0; i < Request.QueryString.Count; i++)
                    {
                        if (i == 0)
                            cUrl = Request.QueryString[i].ToString() + " " + Request.QueryString.GetKey(i).ToString();
                        else
                        {
                            cUrl = cUrl + "@~@" + Request.QueryString[i].ToString() + " " + Request.QueryString.GetKey(i).ToString();
                        }
                    }
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        cUrl = cUrl + "@~@ColName:" + dt.Columns[j].ColumnName;
                        if (dt.Rows.Count > 0)
                            cUrl = cUrl + "@~@ColData:" + dt.Rows[0][j].ToString() + "";
                    }
                    cUrl = cUrl + "@~@ Noofrow:" + dt.Rows.Count;
                    cUrl = cUrl + " AckNo: " + ackNo;
                    // ackNo is read again from the query at this point, and it must be present or
                    // ToString throws.
                    ackNo = Request.QueryString["ackNo"].ToString();

                    #region Deleting in case of Complete AckNo basis
                    DataView dvremoe = dt.DefaultView;
                    // This is the base statement that clears [Status] on the client's
                    // non-permanent rows for the assessment year, for example 2019 when FinYr is
                    // "2020". Clauses are added to it later, and it runs only when no ReqestNo was
                    // given.
                    string cwr = "update tbl_cr_Form16BTraces set [Status]='' where DeductorCode='" + strClientId.ToString().Replace("'", "''") + "' and AssessmentYear=" + (Convert.ToInt32(FinYr) - 1) + "  and isPermanent=0";
                    // A posted table needs more than four columns to count as real status data.
                    // Its rows are filtered to finYr equal to FinYr + "-" + (FinYr + 1 - 2000), so
                    // "2020" matches "2020-21". Each matching row is sent through QryType 13.
                    if (dt.Columns.Count > 4)
                    {
                        string Finfilter = "finYr='" + FinYr.ToString() + "-" + (Convert.ToInt32(FinYr) + 1 - 2000).ToString() + "'";
                        DataView dvremove = dt.DefaultView;
                        dvremove.RowFilter = "finYr='" + FinYr.ToString() + "-" + (Convert.ToInt32(FinYr) + 1 - 2000).ToString() + "'";
                        DataTable dtremove = dvremove.ToTable();
                        for (int i = 0; i < dtremove.Rows.Count; i++)
                        {
                            dbgommand = dbg.GetStoredProcCommand("usp_cr_Form26QB");

                            dbg.AddInParameter(dbgommand, "@QryType", DbType.Int16, 13);
                            dbg.AddInParameter(dbgommand, "@DeductorCode", DbType.String, strClientId.ToString());
                            dbg.AddInParameter(dbgommand, "@AssessmentYear", DbType.Int16, Convert.ToInt32(FinYr) - 1);
                            dbg.AddInParameter(dbgommand, "@UAck", DbType.String, dtremove.Rows[i]["ackNum"].ToString());
                            // An empty reqDate sends null for @RequestDate; any other value is
                            // reformatted as dd-MMM-yyyy. A dntype of "Justification Report", in
                            // any letter case, sets @isJustification to true.
                            string rdt = null;
                            if (dtremove.Rows[i]["reqDate"].ToString() != "")
                                rdt = Convert.ToDateTime(dtremove.Rows[i]["reqDate"]).ToString("dd-MMM-yyyy");

                            dbg.AddInParameter(dbgommand, "@RequestDate", DbType.String, rdt);
                            dbg.AddInParameter(dbgommand, "@RequestNo", DbType.String, dtremove.Rows[i]["reqNo"].ToString());
                            dbg.AddInParameter(dbgommand, "@Status", DbType.String, dtremove.Rows[i]["status"].ToString());
                            if (dtremove.Rows[i]["dntype"].ToString().ToUpper() == "Justification Report".ToString().ToUpper())
                                dbg.AddInParameter(dbgommand, "@isJustification", DbType.Boolean, true);
                            else
                                dbg.AddInParameter(dbgommand, "@isJustification", DbType.Boolean, false);

                            dbg.ExecuteNonQuery(dbgommand);
                        }
                    }
                    // In the second pass, the same year filter is used, and it is also narrowed to
                    // reqNo equal to ReqestNo when ReqestNo was given. Each remaining row goes
                    // through QryType 8, and its reqNo is added to a NOT IN list, so the later
                    // status reset leaves those requests alone.
                    if (dt.Columns.Count > 4)
                    {
                        if (deductorCode.Length == 0)
                        {
                            dvremoe.RowFilter = "finYr='" + FinYr.ToString() + "-" + (Convert.ToInt32(FinYr) + 1 - 2000).ToString() + "'";
                        }
                        else
                        {
                            dvremoe.RowFilter = "finYr='" + FinYr.ToString() + "-" + (Convert.ToInt32(FinYr) + 1 - 2000).ToString() + "' and reqNo='" + deductorCode + "'";
                        }

                        DataTable delDt = dvremoe.ToTable();
                        int assi = 0;
                        int.TryParse((Convert.ToInt32(FinYr) - 1).ToString(), out assi);

                        //getting TAN which is not  filled
                        string checkingTan = "select UAck from tbl_cr_Form16BTraces where deductorcode='" +
                        strClientId.Replace("'", "''") + "' and AssessmentYear =" + assi + " and isnull(Payee_PAN,'')=''  and isPermanent=0";
                        // The UAck values of non-permanent rows for this year that have an empty
                        // Payee_PAN are written as XML to <log>/<CodeNo>.xml, replacing any
                        // earlier file. The file is written whenever a table comes back, even one
                        // with no rows.
                        CalriMex.CommFunctions.dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                        DataSet DSChktan = conn.FillDataset(checkingTan, CommandType.Text);
                        string xmlChktanPath = Path.Combine(path1, Path.GetFileName(strClientId) + ".xml");
                        if (File.Exists(xmlChktanPath))
                            File.Delete(xmlChktanPath);
                        if (DSChktan.Tables.Count > 0)
                            File.WriteAllText(xmlChktanPath, DSChktan.GetXml());

                        // The NOT IN list is built with single quotes doubled: request numbers A1
                        // and B2 give " and RequestNo not in ('A1','B2')".
                        if (delDt.Rows.Count > 0)
                        {
                            cwr = cwr + " and RequestNo not in (";
                            for (int j = 0; j < delDt.Rows.Count; j++)
                            {
                                dbgommand = dbg.GetStoredProcCommand("usp_cr_Form26QB");
                                dbg.AddInParameter(dbgommand, "@QryType", DbType.Int16, 8);
                                dbg.AddInParameter(dbgommand, "@DeductorCode", DbType.String, strClientId.ToString());
                                dbg.AddInParameter(dbgommand, "@AssessmentYear", DbType.Int16, Convert.ToInt32(FinYr) - 1);
                                dbg.AddInParameter(dbgommand, "@UAck", DbType.String, delDt.Rows[j]["ackNum"].ToString());
                                string rdtd = null;
                                if (delDt.Rows[j]["reqDate"].ToString() != "")
                                    rdtd = Convert.ToDateTime(delDt.Rows[j]["reqDate"]).ToString("dd-MMM-yyyy");

                                dbg.AddInParameter(dbgommand, "@RequestDate", DbType.String, rdtd);
                                dbg.AddInParameter(dbgommand, "@RequestNo", DbType.String, delDt.Rows[j]["reqNo"].ToString());
                                dbg.AddInParameter(dbgommand, "@Status", DbType.String, delDt.Rows[j]["status"].ToString());
                                if (delDt.Rows[j]["dntype"].ToString().ToUpper() == "Justification Report".ToString().ToUpper())
                                    dbg.AddInParameter(dbgommand, "@isJustification", DbType.Boolean, true);
                                else
                                    dbg.AddInParameter(dbgommand, "@isJustification", DbType.Boolean, false);

                                dbg.ExecuteNonQuery(dbgommand);
                                if (j == 0)
                                    cwr = cwr + "'" + delDt.Rows[j]["reqNo"].ToString().Replace("'", "''") + "'";
                                else
                                    cwr = cwr + ",'" + delDt.Rows[j]["reqNo"].ToString().Replace("'", "''") + "'";
                            }
                            cwr = cwr + ")";

                        }

                    }
                    // The else belongs to the inner if. An isJustification of "true", in any case,
                    // limits the reset to rows with flag 1. Any other value limits it to rows with
                    // flag 0, and an absent key adds no clause.
                    if (Request.QueryString["isJustification"] != null)
                        if (Request.QueryString["isJustification"].ToString().ToLower() == "true")
                            cwr = cwr + " and isnull(isJustification,0)=1";
                        else
                            cwr = cwr + " and isnull(isJustification,0)=0";
                    // When ReqestNo is given, only the per-row stored procedure calls above take
                    // effect and the bulk reset is skipped.
                    if (deductorCode.Length == 0)
                    {
                        CalriMex.CommFunctions.dataConnSQL dbi = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                        dbi.ExecNonQryText(cwr);
                    }
                    #endregion

                    // The reply is the scalar result of QryType 10 for this acknowledgement, with
                    // null turned into an empty string. The @isJustification parameter is sent
                    // only when the query carries that key.
                    cUrl = "";
                    dbgommand = dbg.GetStoredProcCommand("usp_cr_Form26QB");

                    dbg.AddInParameter(dbgommand, "@QryType", DbType.Int16, 10);
                    dbg.AddInParameter(dbgommand, "@DeductorCode", DbType.String, strClientId.ToString());
                    dbg.AddInParameter(dbgommand, "@AssessmentYear", DbType.Int16, Convert.ToInt32(FinYr) - 1);
                    dbg.AddInParameter(dbgommand, "@UAck", DbType.String, ackNo.ToString());
                    if (Request.QueryString["isJustification"] != null)
                        if (Request.QueryString["isJustification"].ToString().ToLower() == "true")
                            dbg.AddInParameter(dbgommand, "@isJustification", DbType.Boolean, true);
                        else
                            dbg.AddInParameter(dbgommand, "@isJustification", DbType.Boolean, false);
                    cUrl = Convert.ToString(dbg.ExecuteScalar(dbgommand));

                    // Marks the import as finished under the "DataPosted" cache key, which case
                    // "20" reports when it is called with cKey=DataPosted.
                    Cache["DataPosted"] = "DONE";
                    Response.Write(cUrl);
                    break;
                //For the getting the Demand payment Ack
                case "17":
                    // Uses the same row lookup as case "2". The reply carries BSRCode, the deposit
                    // date as dd-MMM-yyyy, ChallanNo and Total after the usual prefix fields, and
                    // these stay empty when no row matches.
                    Database dbD = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                    DbCommand dbDCommand = dbD.GetSqlStringCommand(@"select * from tbl_cr_Form26QB where DeductorCode=@DeductorCode and UAck=@UAck and isnull(isDeleted,0)=0");
                    dbD.AddInParameter(dbDCommand, "@DeductorCode", DbType.String, strClientId.ToString());
                    dbD.AddInParameter(dbDCommand, "@UAck", DbType.String, ackNo.ToString());
                    DataSet DSD = dbD.ExecuteDataSet(dbDCommand);

                    string DedBranchCode = "", DedGLDate = "", DedPan = "", DedTotal = "";
                    if (DSD.Tables[0].Rows.Count > 0)
                    {
                        DedBranchCode = DSD.Tables[0].Rows[0]["BSRCode"].ToString();
                        DedGLDate = DSD.Tables[0].Rows[0]["DepositDate"].ToString() == "" ? "" : Convert.ToDateTime(DSD.Tables[0].Rows[0]["DepositDate"]).ToString("dd-MMM-yyyy");
                        DedPan = DSD.Tables[0].Rows[0]["ChallanNo"].ToString();
                        DedTotal = DSD.Tables[0].Rows[0]["Total"].ToString();

                    }
                    cUrl = Request.QueryString["PreFix"].ToString().Replace("&", "%26") + FinYr + "@~@" + ackNo.ToString() + "@~@" + SellerPanNo.ToString() + "@~@" + strClientId.ToString() + "@~@" + ReqType + "@~@" + DedBranchCode + "@~@" + DedGLDate + "@~@" + DedPan + "@~@" + DedTotal;

                    Response.Write(cUrl);
                    break;
                //For Correct 16B For Each
                case "18":

                    // Cases "18" and "6" build the same reply: the usual prefix fields followed by
                    // the required ReqNo value.
                    cUrl = Request.QueryString["PreFix"].ToString().Replace("&", "%26") + FinYr + "@~@" + ackNo.ToString() + "@~@" + SellerPanNo.ToString() + "@~@" + strClientId.ToString() + "@~@" + ReqType + "@~@" + Request.QueryString["ReqNo"].ToString();

                    Response.Write(cUrl);
                    break;
                case "6":

                    cUrl = Request.QueryString["PreFix"].ToString().Replace("&", "%26") + FinYr + "@~@" + ackNo.ToString() + "@~@" + SellerPanNo.ToString() + "@~@" + strClientId.ToString() + "@~@" + ReqType + "@~@" + Request.QueryString["ReqNo"].ToString();

                    Response.Write(cUrl);
                    break;
                //For Get the TRACES Tool URl
                case "7":
                    // Runs the same QryType 12 lookup as case "3" and applies the same last-name
                    // fallback. The reply starts with "FRGTPWD26QB" and requires TanUID.
                    Database dbt = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                    DbCommand dbtCommand = dbt.GetStoredProcCommand("usp_cr_Form26QB");
                    dbt.AddInParameter(dbtCommand, "@QryType", DbType.Int16, 12);
                    dbt.AddInParameter(dbtCommand, "@DeductorCode", DbType.String, strClientId.ToString());
                    dbt.AddInParameter(dbtCommand, "@AssessmentYear", DbType.Int16, Convert.ToInt32(FinYr) - 1);
                    DataSet DSt = dbt.ExecuteDataSet(dbtCommand);
                    string BelvanexBirth = "", BelvanexLName = "";
                    if (DSt.Tables[0].Rows.Count > 0)
                    {
                        BelvanexBirth = DSt.Tables[0].Rows[0]["birth"].ToString() == "" ? "" : Convert.ToDateTime(DSt.Tables[0].Rows[0]["birth"]).ToString("dd-MMM-yyyy");
                        string BelvanexFRName = DSt.Tables[0].Rows[0]["frname"].ToString();
                        BelvanexLName = DSt.Tables[0].Rows[0]["ltname"].ToString();
                        if (DSt.Tables[0].Rows[0]["statu"].ToString() != "01" && BelvanexLName == "")
                            BelvanexLName = BelvanexFRName;
                    }
                    cUrl = "FRGTPWD26QB@~@" + Request.QueryString["TanUID"].ToString() + "@~@" + BelvanexBirth + "@~@" + BelvanexLName + "@~@";
                    Response.Write(cUrl);
                    break;
                case "8":

                    string usertype = "O";
                    // Session["TAN"], TanUID and TanBELVANEX must all be present, because a
                    // missing one throws on ToString. The user type is fixed to "O".
                    cUrl = "@~@FRGTUSRID@~@" + Session["TAN"].ToString() + "@~@" + Request.QueryString["TanUID"].ToString() + "@~@" + usertype + "@~@" + ClientId + "@~@";
                    cUrl = cUrl + ReqType + "@~@";
                    cUrl = cUrl + Request.QueryString["TanBELVANEX"].ToString() + "@~@";
                    Response.Write(cUrl);
                    break;

                case "9":

                    // Case "9" puts "@~@" between the prefix and ClientId, while cases "11" and
                    // "12" do not. The query lookup ignores case, so "Prefix" in case "11" reads
                    // the same key as "PreFix".
                    cUrl = Request.QueryString["PreFix"].ToString().Replace("&", "%26") + "@~@" + ClientId + "@~@" + formType + "@~@" + strUserCode + "@~@" + strFyr + "@~@" + ReqType;
                    Response.Write(cUrl);
                    break;
                case "11":
                    cUrl = Request.QueryString["Prefix"].ToString().Replace("&", "%26") + ClientId + "@~@" + formType + "@~@" + strUserCode + "@~@" + strFyr + "@~@" + ReqType;
                    Response.Write(cUrl);
                    break;
                case "12":

                    cUrl = Request.QueryString["PreFix"].ToString().Replace("&", "%26") + ClientId + "@~@" + formType + "@~@" + strUserCode + "@~@" + strFyr + "@~@" + ReqType;
                    Response.Write(cUrl);
                    break;
                case "14":
                    string UserType = "O";
                    // Unlike the cases above, "&" in the prefix is not escaped here. The fixed
                    // tail carries the user type and constant flags, and the whole string is
                    // Base64 encoded unless RtBase64 is "0".
                    cUrl = Request.QueryString["PreFix"].ToString() + ClientId + "@~@" + formType + "@~@" + strUserCode + "@~@" + strFyr.Trim() + "@~@" + ReqType + "@~@@~@@~@@~@@~@~~@~@~~@~@" + UserType + "@~@@~@1@~@@~@1";
                    if (isToGetResultS64 == true)
                        cUrl = Convert.ToBase64String(Encoding.ASCII.GetBytes(cUrl));
                    Response.Write(cUrl);
                    break;
                case "15":
                    //Just for saving the status of the Tan Portals
                    cUrl = "";

                    for (int i = 0; i < Request.QueryString.Count; i++)
                    {
                        if (i == 0)
                            cUrl = Request.QueryString[i].ToString() + " " + Request.QueryString.GetKey(i).ToString();
                        else
                        {
                            cUrl = cUrl + "@~@" + Request.QueryString[i].ToString() + " " + Request.QueryString.GetKey(i).ToString();
                        }
                    }
                    // TanStatus is required. Known codes are swapped for readable text, any other
                    // code is stored unchanged through QryType 11, and then the DataPosted entry
                    // is marked.
                    string tanSt = Request.QueryString["TanStatus"].ToString();
                    if (tanSt == "INVALIDUIDPWD")
                        tanSt = "Invaid Userid or Password";
                    else if (tanSt == "SITEDOWN")
                        tanSt = "Site Down";
                    else if (tanSt == "REGISTEREDNOTACTIVE")
                        tanSt = "Registered but not active";
                    else if (tanSt == "MIGRATEDUSER")
                        tanSt = "Migrated User";
                    else if (tanSt == "REGISTEREDACTIVE")
                        tanSt = "Registered and active";
                    else if (tanSt == "ACCOUNTLOCKED")
                        tanSt = "Account Locked";
                    else if (tanSt == "INVALIDDTL")
                        tanSt = "Invalid details";
                    Database db1 = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                    DbCommand comm = db1.GetStoredProcCommand("usp_cr_Form26QB");
                    db1.AddInParameter(comm, "@QryType", DbType.Int16, 11);
                    db1.AddInParameter(comm, "@DeductorCode", DbType.String, strClientId.ToString());
                    db1.AddInParameter(comm, "@AssessmentYear", DbType.Int16, Convert.ToInt32(FinYr) - 1);
                    db1.AddInParameter(comm, "@UserStatus", DbType.String, tanSt.ToString());

                    cUrl = Convert.ToString(db1.ExecuteScalar(comm));
                    Cache["DataPosted"] = "DONE";
                    Response.Write(cUrl);
                    break;
                case "16":

                    // FYear must be longer than five characters here. For "2019-2020", yrprefix is
                    // "2019", FinYr1 is "2020", sqlPath2 is 2020 + 1 - 2000 = 21, and the zip name
                    // becomes <panNo>_2020-21_<AckNo>.zip.
                    string GrYr = FinYr;
                    string yrprefix = FinYr.Substring(0, 4);

                    string appPath = "";
                    string fpath1 = "";
                    string Acknum = "";
                    if (Request.QueryString["AckNo"] != null)
                        Acknum = Request.QueryString["AckNo"].ToString();


                    appPath = MapPath(Request.AppRelativeCurrentExecutionFilePath.ToString());
                    string FinYr1 = GrYr.ToString().Substring(5);
                    string sqlPath1 = "-";
                    string sqlPath2 = (Convert.ToInt32(GrYr.ToString().Substring(5)) + 1 - 2000).ToString();
                    string QueryAssesment = FinYr1 + sqlPath1 + sqlPath2;
                    appPath = appPath.Replace("Frm16B_OnlineAjax.aspx", @"SELVOTECForm16B/");
                    fpath1 = @"" + Request.QueryString["panNo"].ToString() + "_" + QueryAssesment + "_" + Acknum + ".zip";
                    appPath = "";
                    appPath = Server.MapPath("~/tds");
                    appPath = appPath + @"/" + "SELVOTECForm16B" + "/";
                    // Makes sure the SELVOTECForm16B folder under ~/tds exists before file names
                    // are checked in it.
                    if (Directory.Exists(appPath) == false)
                        Directory.CreateDirectory(appPath);
                    appPath = Server.MapPath("~/tds/" + @"SELVOTECForm16B" + "/");
                    string PdfnameZip = "";
                    PdfnameZip = fpath1.Replace(".zip", ".pdf");
                    // The expected PDF name is the zip name with ".pdf" and with characters at
                    // indexes 3 to 7 replaced by "x". For example, "ABCDEFGHIJ_2020-21_9.pdf"
                    // becomes "ABCxxxxxIJ_2020-21_9.pdf".
                    char[] pdfzip = PdfnameZip.ToCharArray();
                    string pdfmaskzip = "";
                    for (int n = 0; n < pdfzip.Length; n++)
                    {
                        if (n >= 3 && n <= 7)
                        {
                            pdfmaskzip += "x";
                        }
                        else
                        {
                            pdfmaskzip += (pdfzip[n]).ToString();
                        }
                    }
                    PdfnameZip = pdfmaskzip;


                    // When the zip exists, QryType 12 is run with yrprefix (not FinYr - 1). The
                    // birth date, formatted ddMMyyyy, becomes the unzip password, and the archive
                    // is extracted only if the masked PDF is not already present.
                    if (File.Exists(appPath + fpath1))
                    {
                        Database dbDOB1 = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                        DbCommand commandDOB1 = dbDOB1.GetStoredProcCommand("usp_cr_Form26QB");
                        dbDOB1.AddInParameter(commandDOB1, "@QryType", DbType.Int16, 12);
                        dbDOB1.AddInParameter(commandDOB1, "@DeductorCode", DbType.String, strClientId.ToString());
                        dbDOB1.AddInParameter(commandDOB1, "@AssessmentYear", DbType.Int16, Convert.ToInt32(yrprefix));
                        DataSet DSunzip1 = dbDOB1.ExecuteDataSet(commandDOB1);
                        string DobUnzip1 = "";
                        if (DSunzip1.Tables[0].Rows.Count > 0)
                            DobUnzip1 = DSunzip1.Tables[0].Rows[0]["birth"].ToString() == "" ? "" : Convert.ToDateTime(DSunzip1.Tables[0].Rows[0]["birth"]).ToString("ddMMyyyy");
                        ZipUnzipFileFolder.UnZipFileFolder unzip = new ZipUnzipFileFolder.UnZipFileFolder();
                        unzip.setPassword = DobUnzip1;
                        string checkpath1 = appPath + PdfnameZip;
                        if (!File.Exists(appPath + PdfnameZip))
                            unzip.UnZip(appPath + fpath1, appPath);

                        // Candidate names are tried in turn: the base name, then -1, -2 and -3,
                        // then the same series with "(Demand Payment)". Each Replace works on the
                        // previous candidate. The full server path of the last candidate is
                        // written even if no file exists; an empty reply means the zip itself is
                        // missing.
                        string destiPath = checkpath1;
                        if (!File.Exists(checkpath1))
                            checkpath1 = checkpath1.Replace(".pdf", "-1.pdf");
                        if (!File.Exists(checkpath1))
                            checkpath1 = checkpath1.Replace("-1.pdf", "-2.pdf");
                        if (!File.Exists(checkpath1))
                            checkpath1 = checkpath1.Replace("-2.pdf", "-3.pdf");
                        //for demand payment
                        if (!File.Exists(checkpath1))
                        {
                            checkpath1 = destiPath;
                            checkpath1 = checkpath1.Replace(".pdf", "(Demand Payment).pdf");
                            if (!File.Exists(checkpath1))
                                checkpath1 = checkpath1.Replace("(Demand Payment).pdf", "-1(Demand Payment).pdf");
                            if (!File.Exists(checkpath1))
                                checkpath1 = checkpath1.Replace("-1(Demand Payment).pdf", "-2(Demand Payment).pdf");
                            if (!File.Exists(checkpath1))
                                checkpath1 = checkpath1.Replace("-2(Demand Payment).pdf", "-3(Demand Payment).pdf");
                        }


                        Response.Write(checkpath1);

                    }
                    else Response.Write("");
                    break;
                //For the justification report of 26QB
                case "19":
                    // Looks for JR_26QB_<AckNo>.zip and uses panNo as its password, which is
                    // required only when the zip exists. Extraction and the -1 to -3 name probing
                    // work as in case "16", without the demand-payment names.
                    string jrAckNo = "";
                    if (Request.QueryString["AckNo"] != null)
                        jrAckNo = Request.QueryString["AckNo"].ToString();
                    string jrAppPath = Server.MapPath("~/tds") + "/SELVOTECForm16B/";
                    if (Directory.Exists(jrAppPath) == false)
                        Directory.CreateDirectory(jrAppPath);
                    jrAppPath = Server.MapPath("~/tds/SELVOTECForm16B/");
                    string jrZipName = "JR_26QB_" + jrAckNo + ".zip";
                    string jrPdfName = jrZipName.Replace(".zip", ".pdf");
                    if (File.Exists(jrAppPath + jrZipName))
                    {
                        ZipUnzipFileFolder.UnZipFileFolder jrUnzip = new ZipUnzipFileFolder.UnZipFileFolder();
                        jrUnzip.setPassword = Request.QueryString["panNo"].ToString();
                        string jrPdfPath = jrAppPath + jrPdfName;
                        if (!File.Exists(jrPdfPath))
                            jrUnzip.UnZip(jrAppPath + jrZipName, jrAppPath);
                        if (!File.Exists(jrPdfPath))
                            jrPdfPath = jrPdfPath.Replace(".pdf", "-1.pdf");
                        if (!File.Exists(jrPdfPath))
                            jrPdfPath = jrPdfPath.Replace("-1.pdf", "-2.pdf");
                        if (!File.Exists(jrPdfPath))
                            jrPdfPath = jrPdfPath.Replace("-2.pdf", "-3.pdf");

                        Response.Write(jrPdfPath);
                    }
                    else Response.Write("");
                    break;

                case "20":
                    // cKey is required. The reply is "1" if the cache entry is "DONE", and that
                    // entry is then removed so the next check reports "0" again; otherwise the
                    // reply is "0".
                    if (Cache[Request.QueryString["cKey"].ToString()] == "DONE")
                    {
                        Cache.Remove(Request.QueryString["cKey"].ToString());
                        Response.Write("1");
                    }
                    else
                        Response.Write("0");
                    break;

            }
            return;

        }

        // DataFor is required once exeType is "0"; any value other than "1" or "2" writes nothing.
        string DataFor = Request.QueryString["DataFor"].ToString();
        if (DataFor == "1")
        {
            string branchId = "", AddrType = "", BankId = "";
            if (Request.QueryString["AddrId"] != null)
                branchId = Request.QueryString["AddrId"].ToString();
            if (Request.QueryString["AddrType"] != null)
                AddrType = Request.QueryString["AddrType"].ToString();
            if (Request.QueryString["BankId"] != null)
                BankId = Request.QueryString["BankId"].ToString();

            // AddrType and AddrId are converted with Convert.ToInt32, so a missing or non-numeric
            // value throws FormatException.
            string UrlString = new clsCommonFun().GetAddressDetailByCode(strClientId, Convert.ToInt32(AddrType), Convert.ToInt32(branchId));
            Response.Write(UrlString);
        }
        else if (DataFor == "2")
        {
            string PayementDate = "", DeducDate = "", depositDate = "";
            double totalAmt = 0.00, intrestB19 = 0.00, intrestB20 = 0.00, totINCometax = 0.00;
            if (Request.QueryString["PaymentDate"] != null)
                PayementDate = Request.QueryString["PaymentDate"].ToString();

            if (Request.QueryString["DeductionDate"] != null)
                DeducDate = Request.QueryString["DeductionDate"].ToString();
            if (Request.QueryString["DepositDate"] != null)
                depositDate = Request.QueryString["DepositDate"].ToString();
            if (Request.QueryString["TDSAmountPaid"] != null)
                Double.TryParse(Request.QueryString["TDSAmountPaid"].ToString(), out totalAmt);
            // An absent date stays as the current time. A date that is given but fails to parse
            // becomes DateTime.MinValue, because TryParse overwrites its out value on failure.
            DateTime payDate = System.DateTime.Now, dueDate = System.DateTime.Now, depDate = System.DateTime.Now;
            if (PayementDate != "")
                DateTime.TryParse(PayementDate, out payDate);
            if (DeducDate != "")
                DateTime.TryParse(DeducDate, out dueDate);
            if (depositDate != "")
                DateTime.TryParse(depositDate, out depDate);

            int mnths = 0;
            double rateB19 = 1.0;
            double rateB20 = 1.50;

            // Interest at 1% applies when the deduction date is later than the payment date. The
            // month count is the calendar-month difference plus one: 10000 with a two-month gap
            // gives mnths 2 and 10000 * 1 / 100 * 3 = 300.
            if (PayementDate != "" && DeducDate != "")
            {
                if (dueDate <= payDate)
                    intrestB19 = 0.00;
                else
                {
                    mnths = (dueDate.Year - payDate.Year) * 12 + (dueDate.Month - payDate.Month);
                    intrestB19 = totalAmt * rateB19 / 100 * (mnths + 1);
                }

            }

            if (depositDate != "" && DeducDate != "")
            {
                // InFromDate is the first day of the month after deduction plus 29 days, which is
                // the 30th of that month when it has 30 or 31 days. The "01/month/year" text is
                // parsed with the current culture, so this holds only where the day comes first.
                DateTime InFromDate = dueDate.AddMonths(1);
                InFromDate = System.Convert.ToDateTime("01/" + InFromDate.Month + "/" + InFromDate.Year);

                InFromDate = InFromDate.AddDays(29);

                DateTime fdate = System.Convert.ToDateTime("20/Mar/2020");
                DateTime todate = System.Convert.ToDateTime("29/Jun/2020");
                DateTime fdate1 = System.Convert.ToDateTime("30/Jun/2020");
                DateTime intfrmDate = System.Convert.ToDateTime("20-March-2020");
                DateTime totDate = System.Convert.ToDateTime("30-April-2020");
                DateTime totDate1 = System.Convert.ToDateTime("31-July-2020");
                DateTime intfrmapriDate = System.Convert.ToDateTime("01-May-2020");
                DateTime totaprilDate = System.Convert.ToDateTime("31-December-2020");
                DateTime intDateAfterJan = System.Convert.ToDateTime("31-March-2021");

                // The rate drops to 0.75% only when both InFromDate and the deposit date fall
                // inside the fixed windows defined above.
                if (InFromDate >= fdate && InFromDate <= todate && depDate >= fdate && depDate <= fdate1)
                {

                    rateB20 = 0.75;
                }
                // No interest applies when the deposit is on or before InFromDate. Otherwise
                // months are counted from the deduction month: 10000 deposited three months after
                // deduction gives 10000 * 1.5 / 100 * 4 = 600.
                if (depDate <= InFromDate)
                    intrestB20 = 0.00;
                else
                {
                    mnths = (depDate.Year - dueDate.Year) * 12 + (depDate.Month - dueDate.Month);

                    intrestB20 = totalAmt * rateB20 / 100 * (mnths + 1);

                    // The fee counts days from dtt to the deposit at 200 per day, with a floor of
                    // zero and a cap of totalAmt. dtt moves to a later fixed date when InFromDate
                    // falls in one of two windows. For example, 12 days gives 2400, capped to the
                    // amount if that is smaller.
                    DateTime dtt = InFromDate;
                    if (InFromDate >= intfrmDate && InFromDate <= totDate)
                        dtt = totDate1;
                    else if (InFromDate >= intfrmapriDate && InFromDate <= totaprilDate)
                        dtt = intDateAfterJan;
                    TimeSpan tspan = depDate - dtt;
                    int daydiff = 0;
                    daydiff = tspan.Days;
                    if (daydiff < 0)
                        daydiff = 0;
                    totINCometax = (daydiff * 200);
                    if (totINCometax > totalAmt)
                        totINCometax = totalAmt;

                }
            }

            DateTime ItDate = Convert.ToDateTime("14/May/2020");
            DateTime ItDate1 = Convert.ToDateTime("31/Mar/2021");
            // The third returned value is 0.75 when a deduction date is given and the payment date
            // falls in the fixed window; otherwise it is 1.
            double intPer = 1;
            if (DeducDate != "" && payDate >= ItDate && payDate <= ItDate1)
                intPer = 0.75;

            // The reply is "interest~fee~rate", with the two interest parts added before rounding.
            // Math.Round rounds halves to even by default. For example, 300 + 600 with a fee of
            // 2400 gives "900~2400~1".
            Response.Write(Math.Round(intrestB19 + intrestB20) + "~" + Math.Round(totINCometax) + "~" + intPer.ToString());

        }
    }

    /// <summary>
    /// Maps the requested path and accepts it only if its full path starts with the ~/Tds/jar
    /// folder plus a trailing separator. The separator stops a sibling folder such as "jar2" from
    /// matching. Anything else throws HttpException 404.
    /// </summary>
    private string GetToolFilePath(string requestedFile)
    {
        string toolDir = Path.GetFullPath(Server.MapPath("~/Tds/jar")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(Server.MapPath(requestedFile));
        if (!fullPath.StartsWith(toolDir, StringComparison.OrdinalIgnoreCase))
            throw new HttpException(404, "File not found");
        return fullPath;
    }

    /// <summary>
    /// GetTempFileName creates an empty, uniquely named file and stores its path in postDataPath.
    /// An uploaded file is saved there as it is. Without an upload, the request body is URL-decoded
    /// and written there instead. The caller must delete the file afterwards.
    /// </summary>
    private void ReadingPostData()
    {
        string PostFileTxt = "";
        postDataPath = Path.GetTempFileName();
        if (Request.Files.Count > 0)
        {
            Request.Files[0].SaveAs(postDataPath);
            PostFileTxt = File.ReadAllText(postDataPath);

        }
        else
        {
            using (TextReader tr = new StreamReader(Request.InputStream))
            {
                PostFileTxt = Server.UrlDecode(tr.ReadToEnd());
                string filePath = postDataPath;
                if (File.Exists(filePath))
                    File.Delete(filePath);
                File.WriteAllText(filePath, PostFileTxt);
            }
        }
    }

    /// <summary>
    /// Returns the numeric id for a state name from a fixed table, or "0" when none matches.
    /// DataTable comparisons ignore case by default, so "DELHI" matches "Delhi", but the spelling
    /// must otherwise be exact.
    /// </summary>
    private string get_PropState(string stateName)
    {

        DataTable dt = new DataTable();
        dt.Columns.Add("stateid");
        dt.Columns.Add("stateName");
        dt.BeginInit();
        dt.Rows.Add("1", "ANDM & NICOBAR");
        dt.Rows.Add("2", "ANDHRA PRADESH");
        dt.Rows.Add("3", "ARUNACHAL PRAD");
        dt.Rows.Add("4", "ASSAM");
        dt.Rows.Add("5", "BIHAR");
        dt.Rows.Add("6", "CHANDIGARH");
        dt.Rows.Add("7", "DADRA & NAGAR HAVEL");
        dt.Rows.Add("8", "DIU & DAMAN");
        dt.Rows.Add("9", "Delhi");
        dt.Rows.Add("10", "GOA");
        dt.Rows.Add("11", "GUJARAT");
        dt.Rows.Add("12", "HARYANA");
        dt.Rows.Add("13", "HIMACHAL PRADESH");
        dt.Rows.Add("14", "JAMMU & KASHMIR");
        dt.Rows.Add("15", "KARNATAKA");
        dt.Rows.Add("16", "KERALA");
        dt.Rows.Add("17", "LAKSHWADEEP");
        dt.Rows.Add("18", "MADHYA PRADESH");
        dt.Rows.Add("19", "MAHARASHTRA");
        dt.Rows.Add("20", "MANIPUR");
        dt.Rows.Add("21", "MEGHALYA");
        dt.Rows.Add("22", "MIZORAM");
        dt.Rows.Add("23", "NAGALAND");
        dt.Rows.Add("24", "ORISSA");
        dt.Rows.Add("25", "PONDICHERRY");
        dt.Rows.Add("26", "PUNJAB");
        dt.Rows.Add("27", "RAJASTHAN");
        dt.Rows.Add("28", "SIKKIM");
        dt.Rows.Add("29", "TAMILNADU");
        dt.Rows.Add("30", "TRIPURA");
        dt.Rows.Add("31", "UTTAR PRADESH");
        dt.Rows.Add("32", "WEST BENGAL");
        dt.Rows.Add("33", "CHATTISHGARH");
        dt.Rows.Add("34", "UTTARAKHAND");
        dt.Rows.Add("35", "JHARKHAND");
        dt.EndInit();

        DataView dv = new DataView();
        dv = dt.DefaultView;
        dv.RowFilter = "stateName='" + stateName + "'";
        if (dv.Count > 0)
            return dv[0]["stateid"].ToString();
        else
            return "0";
    }
    /// <summary>
    /// The business name is used when present, otherwise Name. " (GSTIN)" is added only when both
    /// the name and the GSTIN are non-empty.
    /// </summary>
    private string getCompnameWithGSTN(string codeNo)
    {
        CalriMex.Pridedor Cof = new CalriMex.Pridedor();
        DataRow r = Cof.GetClientDetailDro("Name", codeNo, 0);
        string ClientName = "";
        if (r["businessnm"].ToString() != "")
            ClientName = r["businessnm"].ToString();
        else
            ClientName = r["Name"].ToString();
        string GSTIN = "";
        if (r["GSTIN"].ToString() != "")
            GSTIN = r["GSTIN"].ToString();
        if (ClientName != "" && GSTIN != "")
            ClientName = ClientName + " (" + GSTIN + ")";
        return ClientName;
    }
    /// <summary>
    /// When the challanRegister folder is missing, the parent folder and then the child folder are
    /// created as needed, so the returned path always exists.
    /// </summary>
    public string GetPDataDirectory()
    {
        string path = System.Web.HttpContext.Current.Server.MapPath("~/pdata/BrineVik/challanRegister");

        if (!Directory.Exists(path))
        {
            path = System.Web.HttpContext.Current.Server.MapPath("~/pdata/BrineVik");
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            path = System.Web.HttpContext.Current.Server.MapPath("~/pdata/BrineVik/challanRegister");
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        return path;
    }
}
