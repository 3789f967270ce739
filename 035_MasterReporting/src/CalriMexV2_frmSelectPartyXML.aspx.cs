/*
 * Returns the party list for a software as JSON or XML. The sw query value carries a
 * tilde-separated id, filed flag, year and an optional ShowAllBtn@n segment. The id is mapped to a
 * software name, which may be stored in Session. Browsers other than Chrome or Mac can get an
 * empty result early, based on a decrypted list of software ids. Otherwise the Uspselectparty
 * procedure runs, and its first table is either sorted and serialized to JSON (ReqType=GetData) or
 * written as XML. The XML gets a header row and single-letter column tags, plus an XSLT
 * instruction when Tick is present.
 */
using COfficeDb = CalriMex.PrideDorDb;
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using Newtonsoft.Json;


public partial class CalriMexV2_frmSelectPartyXML : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private int iSwId = 0;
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

    protected void Page_Load(object sender, EventArgs e)
    {
        int ScreenSize = 0;
        int iFiled = 1;
        string strYear = "";
        CalriMex.CoUserSettings.seTtings sett = new CalriMex.CoUserSettings.seTtings();
        CalriMex.CoUserSettings CoUserSettings = new CalriMex.CoUserSettings();


        // Defaults to "All" when the session holds no group codes or an empty string.
        string strGroupCodes = "All";
        if (!string.IsNullOrEmpty(Convert.ToString(Session["SelectPartyGroupCodes"])))
        {
            strGroupCodes = Session["SelectPartyGroupCodes"].ToString();
        }

        // A missing session userid converts to 0.
        int iUserId = Convert.ToInt32(Session["userid"]);
        sett = CoUserSettings.getUserSetting(iUserId);
        string strSwName = "MasterDatabase";
        if ((Request.QueryString.Count > 0) && (Request.QueryString["sw"] != null))
        {

            // Example: "5~0~AY~ShowAllBtn@2" gives id 5, iFiled 0, strYear "AY" and ScreenSize 2;
            // a missing segment keeps its default.
            string strReq = Request.QueryString["sw"];
            string[] strArrReq = strReq.Split('~');
            int iSwTypeId = Convert.ToInt32(strArrReq[0]);
            iFiled = 1;
            iSwId = iSwTypeId;
            if (strArrReq.Length > 1)
            {
                iFiled = Convert.ToInt16(strArrReq[1]);
            }
            if (strArrReq.Length > 2)
            {
                strYear = strArrReq[2];
            }
            if (strArrReq.Length > 3)
            {
                if ((strArrReq[3].StartsWith("ShowAllBtn")))
                {
                    // A segment starting with ShowAllBtn must contain '@', otherwise index 1 does
                    // not exist; a non-numeric number leaves ScreenSize at 0.
                    if (!string.IsNullOrEmpty(strArrReq[3].Split('@')[1]))
                    {
                        int.TryParse(strArrReq[3].Split('@')[1], out ScreenSize);
                    }
                }
            }

            // Group ids and unknown ids all map to "Masterdatabase", while a request without sw
            // keeps the initial "MasterDatabase" spelling.
            switch ((iSwTypeId))
            {
                case Softwares.TaxApp:
                    strSwName = "CompuTax";
                    break;
                case Softwares.TdsApp:
                    strSwName = "CompuTds";
                    break;
                case Softwares.BalApp:
                    strSwName = "QuareVex";
                    break;
                case Softwares.FbtApp:
                    strSwName = "CompuFbt";
                    break;
                case Softwares.ServTaxApp:
                    strSwName = "CompuServe";
                    break;
                case Softwares.VatApp:
                    strSwName = "CyleTec";
                    break;
                case Softwares.RocApp:
                    strSwName = "CompuRoc";
                    break;
                case Softwares.CMAApp:
                    strSwName = "CompuCma";
                    break;
                case Softwares.CheckApp:
                    strSwName = "CompuChk";
                    break;
                case Softwares.XbrlApp:
                    strSwName = "CompuXBRL";
                    break;
                case Softwares.PayRollApp:
                    strSwName = "CompuPay";
                    break;
                case Softwares.GrpCmpTax:
                    strSwName = "Masterdatabase";
                    break;
                case Softwares.GrpCmpTds:
                    strSwName = "Masterdatabase";
                    break;
                case Softwares.GrpCmpBal:
                    strSwName = "Masterdatabase";
                    break;
                case Softwares.GrpCmpPay:
                    strSwName = "Masterdatabase";
                    break;
                case Softwares.GstApp:
                    strSwName = "CompuGst";
                    break;
                case Softwares.SftApp:
                    strSwName = "CompuSft";
                    break;
                default:
                    strSwName = "Masterdatabase";
                    break;

            }

            // Only ids from 1 to 899 update Session["Software"]; other ids still use the mapped
            // name for the query.
            if ((iSwTypeId > 0) && (iSwTypeId < 900))
            {
                Session["Software"] = strSwName;
            }

            if (!Request.Browser.Browser.ToLower().Contains("applemac") && !Request.Browser.Browser.ToLower().Contains("chrome"))
            {
                // The file is decrypted once per session; "NA" marks that it was absent, so later
                // requests skip the file check.
                if ((Session["ChromeSw"] == null) || (string.IsNullOrEmpty(Session["ChromeSw"].ToString())))
                {
                    Session["ChromeSw"] = "NA";
                    if (System.IO.File.Exists(Server.MapPath("chromesw.txt")))
                    {
                        string chFile = System.IO.File.ReadAllText(Server.MapPath("chromesw.txt"));
                        CalriMex.CommFunctions.frontEndFunctions req = new CalriMex.CommFunctions.frontEndFunctions();
                        Session["ChromeSw"] = req.FQSDecrypt(chFile);
                    }
                }

                if (!string.IsNullOrEmpty(Session["ChromeSw"].ToString()))
                {
                    // The id must appear wrapped in tildes, so for a decrypted list "~3~7~" id 7
                    // matches and id 73 does not.
                    if ((Session["ChromeSw"].ToString() != "NA") && (Session["ChromeSw"].ToString().Contains("~" + iSwTypeId.ToString() + "~")))
                    {
                        Response.Clear();
                        Response.Headers.Add("BType", Request.Browser.Browser.ToLower());

                        if (!string.IsNullOrEmpty(Request.QueryString["ReqType"]) && Request.QueryString["ReqType"] == "GetData")
                        {

                            // Blocked requests get an empty JSON array or a header-only XML
                            // record, in the same shape as a real empty result.
                            Response.Write("[]");
                        }
                        else
                        {
                            Response.Write("<rec><h><c>CodeNo</c><n>Name</n><f>Father Name / Signing Person</f><p>PAN</p><s>Status</s></h></rec>");
                        }

                        Response.End();
                    }
                }
            }
        }
        // Clears anything written earlier, since this page builds its whole body by hand.
        Response.Clear();

        Database db = SoltaLio.Common.GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("Uspselectparty");
        db.AddInParameter(cmd, "@SoftwareName", System.Data.DbType.String, strSwName);
        db.AddInParameter(cmd, "@GroupCode", System.Data.DbType.String, strGroupCodes);
        db.AddInParameter(cmd, "@filed", System.Data.DbType.Int32, iFiled);
        db.AddInParameter(cmd, "@year", System.Data.DbType.String, strYear);
        db.AddInParameter(cmd, "@IsOnline", System.Data.DbType.Boolean, CoSettings.IsOnline);
        db.AddInParameter(cmd, "@UserId", System.Data.DbType.Int32, sett.UserId);
        db.AddInParameter(cmd, "@tmplapp", System.Data.DbType.Boolean, CoSettings.IsTMPLApplicable);
        db.AddInParameter(cmd, "@showallswid", System.Data.DbType.Int32, ScreenSize);
        int iOutSide = 0;
        // @OutSide is 1 when the remote address is not a private IP.
        if (!CalriMex.Licence.Licence.IsPrivateIP(UserPermission.RemoteAddress))
        {
            iOutSide = 1;
        }

        db.AddInParameter(cmd, "@OutSide", System.Data.DbType.Int32, iOutSide);
        db.AddInParameter(cmd, "@Apk", System.Data.DbType.Int32, iSwId);
        DataSet objDs = COfficeDb.ExecuteDataSet(db, cmd);
        // Drops the procedure's second result set so it is not written into the XML.
        if (objDs.Tables.Contains("Table1"))
        {
            objDs.Tables.Remove("Table1");
        }
        // The table name becomes the row element, so each row is written as an r element.
        objDs.Tables[0].TableName = "r";
        if (objDs.Tables[0].Columns[2].ColumnName.ToUpper().Equals("Father Name".ToUpper()))
        {
            objDs.Tables[0].Columns[2].ColumnName = "Father Name / Signing Person";
        }

        // The JSON path runs before the columns are renamed, so it keeps the full column names.
        if (!string.IsNullOrEmpty(Request.QueryString["ReqType"]) && Request.QueryString["ReqType"] == "GetData")
        {
            System.Data.DataView dv = objDs.Tables[0].DefaultView;
            int QColumnSortId = 0;
            // The sort column index comes from sortid, then the session value saved by a Tick
            // request, else column 0.
            if (Request.QueryString["sortid"] != null)
            {
                QColumnSortId = Convert.ToInt32(Request.QueryString["sortid"]);
            }
            else if ((Session["SPSortOrder"] != null))
            {
                int.TryParse(Session["SPSortOrder"].ToString(), out QColumnSortId);
            }

            string sortStr2 = objDs.Tables[0].Columns[QColumnSortId].ColumnName + " ASC";
            dv.Sort = sortStr2;

            string jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(dv.ToTable());
            Response.Write(jsonData);
            Response.End();
        }

        // The header is taken from the original column names before they become c, n, f, p and s,
        // so the procedure must return at least five columns.
        string strMet = "<h><c>{0}</c><n>{1}</n><f>{2}</f><p>{3}</p><s>{4}</s></h>";
        string strHdr = string.Format(strMet, objDs.Tables[0].Columns[0].ColumnName, objDs.Tables[0].Columns[1].ColumnName, objDs.Tables[0].Columns[2].ColumnName, objDs.Tables[0].Columns[3].ColumnName, objDs.Tables[0].Columns[4].ColumnName);
        objDs.Tables[0].Columns[0].ColumnName = "c";
        objDs.Tables[0].Columns[1].ColumnName = "n";
        objDs.Tables[0].Columns[2].ColumnName = "f";
        objDs.Tables[0].Columns[3].ColumnName = "p";
        objDs.Tables[0].Columns[4].ColumnName = "s";

        if (Request.QueryString["Tick"] != null)
        {
            int ColumnSortId = 0;
            if (Request.QueryString["sortid"] != null)
            {
                ColumnSortId = Convert.ToInt32(Request.QueryString["sortid"]);
            }

            // Saved so later GetData requests without sortid sort by the same column.
            Session["SPSortOrder"] = ColumnSortId;


            System.Data.DataView dvsort = objDs.Tables[0].DefaultView;
            string sortStr = objDs.Tables[0].Columns[ColumnSortId].ColumnName + " ASC";
            dvsort.Sort = sortStr;
            System.Data.DataTable dtsort = dvsort.ToTable();
            objDs.Tables.RemoveAt(0);
            // The sorted copy replaces table 0 so that WriteXml writes rows in the sorted order.
            objDs.Tables.Add(dtsort);
        }
        System.IO.StringWriter xmlText = new System.IO.StringWriter();
        using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(xmlText, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true, NewLineHandling = System.Xml.NewLineHandling.None }))
            objDs.WriteXml(xmlWriter);
        // Renames the default DataSet root to rec and puts the header right after its opening tag,
        // e.g. "<NewDataSet><r>…" becomes "<rec><h>…</h><r>…".
        string strXsl = xmlText.ToString().Replace("NewDataSet", "rec").Replace("<rec>", "<rec>" + strHdr);
        // Output under 10 characters cannot hold a row, such as a bare self-closing root, so it is
        // replaced by a header-only record.
        if (strXsl.Length < 10)
        {
            strXsl = "<rec>" + strHdr + "</rec>";
        }
        Response.ContentType = "text/xml";
        if (Request.QueryString["Tick"] != null)
        {
            // The stylesheet instruction is sent only for Tick requests, so the browser renders
            // the XML through the XSLT.
            Response.Write("<?xml-stylesheet type=\"text/xsl\" href=\"selectparty_xslt.xml\"?>");
        }
        Response.Write(strXsl);
        Response.End();
    }

    // Checks if the client has a cached copy based on headers
    private bool IsClientCached(DateTime contentModified)
    {

        // The If-Modified-Since date wins when it parses; a Last-Modified request header is the
        // fallback; true means the client date is not older than contentModified, and missing or
        // unparseable headers give false.
        string clientETag = Request.Headers["If-Modified-Since"];

        DateTime clientlastModifiedDate;
        if ((clientETag != null) && (DateTime.TryParse(clientETag, out clientlastModifiedDate)))
            return clientlastModifiedDate >= contentModified;

        clientETag = Request.Headers["Last-Modified"];

        DateTime clientlastModifiedDateca;
        if ((clientETag != null) && (DateTime.TryParse(clientETag, out clientlastModifiedDateca)))
            return clientlastModifiedDateca >= contentModified;

        return false;
    }
}
