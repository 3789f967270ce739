using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using ICSharpCode.SharpZipLib.Core;
using System.IO;
using CO_DocLib;
using CalriMex;
using System.Data;


/// <summary>
/// Code-behind for the document grid page; IRequiresSessionState gives the handlers read-write
/// session access, which they use for DMSCodeNo, DocContent, FileNm, printTaxtbl and Co_Mail.
/// </summary>
public class DocDownLoadClientServe : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected MelveVo_WUCDocMaster WUCDocMaster1;
    protected HtmlAnchor loginserv;
    protected HtmlAnchor loginserv1;
    protected Repeater RptrDocList;
    protected Label LblpwdIntimation;
    protected Image ImgSpliner;
    /// <summary>
    /// Carries the selected financial year across postbacks; fillDetails converts it with
    /// Convert.ToInt32, so it must hold a number whenever the grid is built.
    /// </summary>
    protected HiddenField HdnYr;
    protected HiddenField HdnCheckShow;
    protected HiddenField HdnPAN;
    /// <summary>
    /// Client code number kept in the page so LinkButton1_Click can read it on postback, when the
    /// query string may not carry it.
    /// </summary>
    protected HiddenField HdnCodeno;
    protected HiddenField hdnCheckAX;
    protected HiddenField HdnDob;
    protected HiddenField HdnStatus;
    protected HiddenField HdnLoginId;
    protected HiddenField HdnBelvanex;
    protected RadioButtonList rdoqtr;
    protected Button BtnOk;
    protected HiddenField HdnQtr;
    protected Panel pnlqtr;
    protected FileUpload FlUpload;
    protected LinkButton LinkButton1;
    /// <summary>
    /// HdnLinkDocId, HdnLinkDocYr and HdnLinkDocPrd are filled on the client before the upload
    /// postback; LinkButton1_Click takes the document id, year and period for the new file from
    /// them.
    /// </summary>
    protected HiddenField HdnLinkDocId;
    protected HiddenField HdnLinkDocYr;
    protected HiddenField HdnLinkDocPrd;
    protected HiddenField HdnDocByUser;
    protected HiddenField HdnFromSoft;
    protected HiddenField HdnSoftPath;
    protected HiddenField HdnuserLavel;
    protected Panel Pnlupload;
    protected HtmlTableCell tdflupload;
    protected Label LblFileSize;
    protected Label Label4;
    protected HtmlTableCell td1;
    protected HtmlGenericControl flashupload;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    
    /// <summary>
    /// Shortcut to the year dropdown inside WUCDocMaster1; Page_Load selects the query-string year
    /// in it and LinkButton1_Click reads its value back for the redirect.
    /// </summary>
    public DropDownList ddlyr
    {
        get { return WUCDocMaster1.DropDownYear; }
    }
    /// <summary>
    /// Software id for the page; Page_Load sets it to "SERV" and hands it to the client-side year
    /// change handler.
    /// </summary>
    private string _SoftId;
    /// <summary>
    /// Client code number shared by the handlers; Page_Load, DeLinkDoc and LinkButton1_Click assign
    /// it, fillDetails falls back to the session when it is empty, and ChkValidFile reads it to
    /// look up the STC number.
    /// </summary>
    string codeno = "";
    /// <summary>
    /// Year from the query string; fillDetails declares its own Ayr from HdnYr, so this field is
    /// only used in Page_Load.
    /// </summary>
    private int Ayr;
    /// <summary>
    /// Status strings indexed by document id minus one (ids 1 to 5 are filled), year offset from
    /// 2007 (0 to 9) and half-year index (0 or 1), built by fillDetails and read through
    /// GetDocProp.
    /// </summary>
    private string[, ,] docarray;

    /// <summary>
    /// The four action keys are tested before any page building; each calls its handler, which
    /// writes its own response, and returns, so those requests never reach the Session["DMSCodeNo"]
    /// read or fillDetails below.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, which covers the grid as well as the raw responses
        // written by the action handlers.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        
        CalriMex.Pridedor CofficeClient = new CalriMex.Pridedor();
        _SoftId = "SERV";
        WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);
        WUCDocMaster1.YrCaption = "Financial Year";
        WUCDocMaster1.ActiveTab = MelveVo_WUCDocMaster.ActiveTabType.Serve;
        HdnuserLavel.Value = "1";
        if (Session["UserLavel"] != null)
            HdnuserLavel.Value = Session["UserLavel"].ToString();
        //Checking For DownLoad Single Document
        if ((Request.QueryString["DownloadDoc"]) != null)
        {
            // Single-file request; OpenDocument also reads srvQuater and hdnCheckAX from the query
            // string itself and ends the response.
            OpenDocument(Request.QueryString["codeno"], Request.QueryString["AssYear"], Request.QueryString["DownloadDoc"], Request.QueryString["Period"]);
            return;
        }
        //Checking For DownLoad Multiple Document
        if ((Request.QueryString["DownloadMulti"]) != null)
        {
            // The same handler serves download (0) and mail (1); both read DocList and codeno from
            // the query string.
            DownloadMultiDoc(0);
            return;
        }

        if ((Request.QueryString["MailMulti"]) != null)
        {
            DownloadMultiDoc(1);
            return;
        }
        if ((Request.QueryString["DeLink"]) != null)
        {
            // DeLinkDoc removes the database link and the stored files, then answers with OK or an
            // error text.
            DeLinkDoc();
            return;
        }  
        if ((Request.QueryString["comefrom"]) != null)
        {
            this.HdnFromSoft.Value = Request.QueryString["comefrom"];
            this.HdnSoftPath.Value = Request.QueryString["gotopage"];
        }  
 
        // Request.QueryString is case-insensitive, so the "Codeno" test and the "CodeNo" read find
        // the same key. The value is put in session because the first-load branch below and
        // fillDetails read the code number from there.
        if ((Request.QueryString["Codeno"]) != null)
        {
            codeno = Request.QueryString["CodeNo"];
            Session["DMSCodeNo"] = codeno;
            DMSCommFunction obj = new DMSCommFunction();
            // A non-empty result from checkTrialVersion sends the user to the registration page
            // with that text as the party list; Response.Redirect ends the request at that point.
            string TrialMess = obj.checkTrialVersion();
            if (!string.IsNullOrEmpty(TrialMess))
                Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=" + "12" + "&partylist=" + TrialMess);
        } 
        if ((Request.QueryString["Yr"]) != null)
        {
            // Convert.ToInt32 throws on a non-numeric Yr. The value is copied to HdnYr, which
            // fillDetails reads, and selected in the dropdown.
            Ayr = Convert.ToInt32(Request.QueryString["Yr"]);
            HdnYr.Value = Ayr.ToString();
            this.ddlyr.SelectedValue = Ayr.ToString();
        }

        if (!IsPostBack)
        {
            // First load needs Session["DMSCodeNo"], set by this request's Codeno or by an earlier
            // one; calling ToString on a missing entry throws.
            codeno = Session["DMSCodeNo"].ToString();
            HdnCodeno.Value = codeno;
            object[] values = new object[100];
            // The client record is a positional array: index 9 is stored as CName, 25 as TStatus
            // and HdnStatus, 28 is upper-cased into HdnPAN, and 22 is parsed as the date of birth.
            values = CofficeClient.GetClientDetail("Name", codeno, 0);
            Session["CName"] = values[9].ToString();
            Session["TStatus"] = Convert.ToInt32(values[25]);   
            HdnPAN.Value = values[28].ToString().ToUpper().Trim();
            string pin = "";
            HdnDob.Value = "";
            DateTime dobtest;
            // When the birth date parses, pin is its ddMMyyyy form, so a PAN of abcde1234f with a
            // birth date of 5 March 1980 gives the intimation text abcde1234f05031980. An
            // unparsable date leaves only the lower-cased PAN.
            if (!DateTime.TryParse(values[22].ToString(), out dobtest))
                pin = "";
            else
            {
                pin = Convert.ToDateTime(values[22]).ToString("ddMMyyyy");
                HdnDob.Value = Convert.ToDateTime(values[22]).ToString("dd/MM/yyyy");
            }
            LblpwdIntimation.Text = values[28].ToString().ToLower().Trim() + pin;
            HdnStatus.Value = Convert.ToInt32(values[25]).ToString();

            CalriMex.CommFunctions.dataConnSQL CofficeSQl = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            // Login id and belvanex come from the first matching tbl_srv_MiscInfo row, and single
            // quotes in the code number are doubled inside the SQL text. With no row, both hidden
            // fields keep their current values.
            DataSet ds = CofficeSQl.FillDataset("select userid,belvanex from tbl_srv_MiscInfo where CodeNo='" + codeno.Replace("'", "''") + "'", CommandType.Text);
            if (ds.Tables[0].Rows.Count > 0)
            {
                HdnBelvanex.Value = ds.Tables[0].Rows[0]["belvanex"].ToString();
                HdnLoginId.Value = ds.Tables[0].Rows[0]["userid"].ToString();
            }
            // HdnPAN, set from the client record above, is replaced by the PAN held in
            // WUCDocMaster1.
            HdnPAN.Value = this.WUCDocMaster1.PAN;
        }
        // Both login anchors pass the client ids of the login and belvanex hidden fields, so the
        // client function can read their values in the browser; only the last argument differs
        // between the two anchors.
        this.loginserv.Attributes.Add("onclick", "commonACES_Fun('" + this.HdnLoginId.ClientID + "','" + HdnBelvanex.ClientID + "','LogInServDMS')");
        this.loginserv1.Attributes.Add("onclick", "commonACES_Fun('" + this.HdnLoginId.ClientID + "','" + HdnBelvanex.ClientID + "','LogInServDMS1')");
        
        // Defines a client-side variable holding the markup for a multi-file upload object. The
        // object posts files to UploadNewFilesDocMaster.aspx and calls UploadeMultiComplete when
        // it finishes, and the script is registered on every request.
        string script = "var flashHTML=\"<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330px' width='100%'><param name='wmode' value='transparent'/>"+
            "<param name='src' value='FlashUpload.swf'/><param name='flashVars' value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>" +
              "  <embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='330px' width='100%' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'>" +
              "  </object>\";";

        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, script, true);
            // The grid is rebuilt on every request, postbacks included, so it shows the links as
            // stored at that moment.
            fillDetails();

            // Year changes are handled in the browser by setAsperYrSoft with the software id.
            this.ddlyr.Attributes.Add("onchange", "return setAsperYrSoft('" + _SoftId + "');");
   }
    /// <summary>
    /// Handles WUCDocMaster1's FillYear event, wired in Page_Load. It binds ten fixed financial
    /// years from text "2016-2017" (value "2016") down to 2007. fillDetails' loops and docarray
    /// cover the same 2007 to 2016 range, so adding a year here needs the same change there.
    /// </summary>
    private void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (DataTable dt = new DataTable())
        {
            dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Text"), new DataColumn("Value") });
            dt.Rows.Add(new object[2] { "2016-2017", "2016" });
            dt.Rows.Add(new object[2] { "2015-2016", "2015" });
            dt.Rows.Add(new object[2] { "2014-2015", "2014" });
            dt.Rows.Add(new object[2] { "2013-2014", "2013" });
            dt.Rows.Add(new object[2] { "2012-2013", "2012" });
            dt.Rows.Add(new object[2] { "2011-2012", "2011" });
            dt.Rows.Add(new object[2] { "2010-2011", "2010" });
            dt.Rows.Add(new object[2] { "2009-2010", "2009" });
            dt.Rows.Add(new object[2] { "2008-2009", "2008" });
            dt.Rows.Add(new object[2] { "2007-2008", "2007" });

            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = dt;
            ddlYear.DataBind();
        }
    }
    /// <summary>
    /// Builds the grid table: one row per fixed document (ids 1 to 5) and one per shown user
    /// category. Each row has twelve status columns, covering the selected year and the five before
    /// it with two half-year periods each. The table is bound to RptrDocList and kept in
    /// Session["printTaxtbl"].
    /// </summary>
    private void fillDetails()
    {
        int totdocs = 10;
        int frmyr = 2007;
        // This local Ayr hides the field and comes from HdnYr, so on postbacks the year is the one
        // held in the page.
        int Ayr = Convert.ToInt32(HdnYr.Value);
        // Axes are document, year offset from frmyr (2007 to 2016 gives 0 to 9) and period;
        // totdocs sizes the year axis.
        docarray = new string[6, totdocs, 2];
        DataTable tbl = new DataTable();
        // Column order matters: RptrDocList_ItemDataBound reads the status columns as ItemArray
        // indexes 2 to 13 and ShowHide as index 14.
        tbl.Columns.Add("DocId");
        tbl.Columns.Add("DocName");
        tbl.Columns.Add("DocYr1Status1");
        tbl.Columns.Add("DocYr1Status2");
        tbl.Columns.Add("DocYr2Status1");
        tbl.Columns.Add("DocYr2Status2");
        tbl.Columns.Add("DocYr3Status1");
        tbl.Columns.Add("DocYr3Status2");
        tbl.Columns.Add("DocYr4Status1");
        tbl.Columns.Add("DocYr4Status2");
        tbl.Columns.Add("DocYr5Status1");
        tbl.Columns.Add("DocYr5Status2");
        tbl.Columns.Add("DocYr6Status1");
        tbl.Columns.Add("DocYr6Status2");
        tbl.Columns.Add("ShowHide");

        CalriMex.CommFunctions.dataConnSQL Coffice = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        DataSet ds = new DataSet();

        // CreateDirectory throws if it fails, so the Directory.Exists test further down passes
        // whenever it is reached.
        if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuServe")))
            System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuServe"));
        if (codeno == "" && Session["DMSCodeNo"] != null)
            codeno = Session["DMSCodeNo"].ToString();

            // One query returns every linked document of this client for the software, across all
            // years and periods; the Select calls below filter it in memory.
            ds = Coffice.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId", new object[3] { "SelectAlldoc", codeno, "SERV" });

            DataRow[] DRows;
            DataRow[] SysRows;
        if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuServe")))
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                // For each year 2007 to 2016, document 1 to 5 and period 1 to 2, a row with
                // DocumentId '-1' for that year and period sets docbyuser to Y.
                for (int j = 2007; j < 2017; j++)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        for (int k = 1; k <= 2; k++)
                        {
                            string docbyuser = "N";
                            DRows = ds.Tables[0].Select("DocumentId='-1' and AssYear=" + j + " and Period=" + k.ToString() + "");
                            if (DRows.Length > 0)
                                docbyuser = "Y";
                            // Year 2012 period 1 is looked up as periods 5 and 6, and its
                            // docbyuser flag is decided only by those rows, replacing the period-1
                            // result above.
                            if (j == 2012 && k == 1)
                            {
                                DRows = ds.Tables[0].Select("DocumentId='-1' and AssYear=" + j + " and Period in (5,6)");
                                if (DRows.Length > 0)
                                    docbyuser = "Y";
                                else
                                    docbyuser = "N";

                                DRows = ds.Tables[0].Select("DocumentId='" + i + "' and AssYear=" + j + " and Period in (5,6)");
                            }
                            else
                                DRows = ds.Tables[0].Select("DocumentId='" + i + "' and AssYear=" + j + " and Period=" + k.ToString() + "");
                            // pgkclosed is Y when none of the matching rows has docbyuser 'N'.
                            // Example: document 2, year 2014, period 1 with two rows, one of them
                            // docbyuser N, gives "2~2~N~Y" when a '-1' row exists for 2014 period
                            // 1.
                            if (DRows.Length > 0)
                            {
                                string pgkclosed = "N";
                                if (j == 2012 && k == 1)
                                {
                                    SysRows = ds.Tables[0].Select("DocumentId='" + i + "' and AssYear=" + j + " and Period in (5,6)" + " and docbyuser in ('N')");
                                }
                                else
                                    SysRows = ds.Tables[0].Select("DocumentId='" + i + "' and AssYear=" + j + " and Period=" + k.ToString() + "" + " and docbyuser in ('N')");

                                if (SysRows.Length == 0)
                                    pgkclosed = "Y";
                                // The status joins document id, matching row count, pgkclosed and
                                // docbyuser with '~'. When nothing matches, documents 1 and 5
                                // still get a count of 1 and the others 0, with pgkclosed N.
                                docarray[i - 1, j - frmyr, k - 1] = i + "~" + DRows.Length + "~" + pgkclosed + "~" + docbyuser;
                            }
                            else
                                if (i == 1 || i == 5)
                                    docarray[i - 1, j - frmyr, k - 1] = i + "~" + 1 + "~N~" + docbyuser;
                                else
                                    docarray[i - 1, j - frmyr, k - 1] = i + "~" + 0 + "~N~" + docbyuser;
                        }
                    }
                }
            }
            else
            {
                // With no linked rows at all, each slot gets the default: count 1 for documents 1
                // and 5, 0 for the rest, and both flags N.
                for (int j = 2007; j < 2017; j++)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        for (int k = 1; k <= 2; k++)
                        {
                            if (i == 1 || i == 5)
                                docarray[i - 1, j - frmyr, k - 1] = i + "~1~N~N";
                            else
                                docarray[i - 1, j - frmyr, k - 1] = i + "~0~N~N";
                        }
                    }
                }
            }

            // yrIdx is the docarray year offset of the selected year; the fixed rows below read
            // offsets yrIdx down to yrIdx - 5. Example: Ayr 2009 gives yrIdx 2, so the 2009, 2008
            // and 2007 columns come from docarray and the last three get GetDocProp's placeholder.
            int yrIdx = Ayr - frmyr;
            // SelCategory returns two tables: the first holds a ShowHide value per fixed DocId,
            // and the second lists user categories, of which only those with ShowHide=1 get rows.
            DataSet dsCategory = Coffice.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId", new object[2] { "SelCategory", "SERV" });
            DataTable dt_SoftWareWiseDoc = dsCategory.Tables[0];
            DataRow[] userDocs = dsCategory.Tables[1].Select("ShowHide=1");

            // Each fixed row takes ShowHide from the category table. When that table has rows it
            // must contain the DocId, because Select(...)[0] throws otherwise; an empty table
            // gives "Y". The GetDocProp pairs fill DocYr1 (the selected year) through DocYr6 (five
            // years back), period 1 then period 2.
            tbl.Rows.Add(new object[15] { "1", "ST-3 Display*", GetDocProp(0, yrIdx - 0, 0), GetDocProp(0, yrIdx - 0, 1), GetDocProp(0, yrIdx - 1, 0), GetDocProp(0, yrIdx - 1, 1), GetDocProp(0, yrIdx - 2, 0), GetDocProp(0, yrIdx - 2, 1), GetDocProp(0, yrIdx - 3, 0), GetDocProp(0, yrIdx - 3, 1), GetDocProp(0, yrIdx - 4, 0), GetDocProp(0, yrIdx - 4, 1), GetDocProp(0, yrIdx - 5, 0), GetDocProp(0, yrIdx - 5, 1), dt_SoftWareWiseDoc.Rows.Count > 0 ? dt_SoftWareWiseDoc.Select("DocId=1")[0]["ShowHide"].ToString() : "Y" });
            tbl.Rows.Add(new object[15] { "2", "Filed ST-3 Form", GetDocProp(1, yrIdx - 0, 0), GetDocProp(1, yrIdx - 0, 1), GetDocProp(1, yrIdx - 1, 0), GetDocProp(1, yrIdx - 1, 1), GetDocProp(1, yrIdx - 2, 0), GetDocProp(1, yrIdx - 2, 1), GetDocProp(1, yrIdx - 3, 0), GetDocProp(1, yrIdx - 3, 1), GetDocProp(1, yrIdx - 4, 0), GetDocProp(1, yrIdx - 4, 1), GetDocProp(1, yrIdx - 5, 0), GetDocProp(1, yrIdx - 5, 1), dt_SoftWareWiseDoc.Rows.Count > 0 ? dt_SoftWareWiseDoc.Select("DocId=2")[0]["ShowHide"].ToString() : "Y" });
            tbl.Rows.Add(new object[15] { "3", "Ack. Receipt", GetDocProp(2, yrIdx - 0, 0), GetDocProp(2, yrIdx - 0, 1), GetDocProp(2, yrIdx - 1, 0), GetDocProp(2, yrIdx - 1, 1), GetDocProp(2, yrIdx - 2, 0), GetDocProp(2, yrIdx - 2, 1), GetDocProp(2, yrIdx - 3, 0), GetDocProp(2, yrIdx - 3, 1), GetDocProp(2, yrIdx - 4, 0), GetDocProp(2, yrIdx - 4, 1), GetDocProp(2, yrIdx - 5, 0), GetDocProp(2, yrIdx - 5, 1), dt_SoftWareWiseDoc.Rows.Count > 0 ? dt_SoftWareWiseDoc.Select("DocId=3")[0]["ShowHide"].ToString() : "Y" });
            tbl.Rows.Add(new object[15] { "4", "ST-3 Xml", GetDocProp(3, yrIdx - 0, 0), GetDocProp(3, yrIdx - 0, 1), GetDocProp(3, yrIdx - 1, 0), GetDocProp(3, yrIdx - 1, 1), GetDocProp(3, yrIdx - 2, 0), GetDocProp(3, yrIdx - 2, 1), GetDocProp(3, yrIdx - 3, 0), GetDocProp(3, yrIdx - 3, 1), GetDocProp(3, yrIdx - 4, 0), GetDocProp(3, yrIdx - 4, 1), GetDocProp(3, yrIdx - 5, 0), GetDocProp(3, yrIdx - 5, 1), dt_SoftWareWiseDoc.Rows.Count > 0 ? dt_SoftWareWiseDoc.Select("DocId=4")[0]["ShowHide"].ToString() : "Y" });
            tbl.Rows.Add(new object[15] { "5", "Challan Detail*", GetDocProp(4, yrIdx - 0, 0), GetDocProp(4, yrIdx - 0, 1), GetDocProp(4, yrIdx - 1, 0), GetDocProp(4, yrIdx - 1, 1), GetDocProp(4, yrIdx - 2, 0), GetDocProp(4, yrIdx - 2, 1), GetDocProp(4, yrIdx - 3, 0), GetDocProp(4, yrIdx - 3, 1), GetDocProp(4, yrIdx - 4, 0), GetDocProp(4, yrIdx - 4, 1), GetDocProp(4, yrIdx - 5, 0), GetDocProp(4, yrIdx - 5, 1), dt_SoftWareWiseDoc.Rows.Count > 0 ? dt_SoftWareWiseDoc.Select("DocId=5")[0]["ShowHide"].ToString() : "Y" });

            // User category rows are built directly from the linked rows: column DocYr{j}Status{k}
            // covers year Ayr - j + 1 and period k, so j = 1 is the selected year.
            string docstp1 = "";
            for (int x = 0; x < userDocs.Length; x++)
            {
                DataRow NewDR;
                NewDR = tbl.NewRow();
                NewDR["DocId"] = userDocs[x]["DocId"].ToString();
                NewDR["DocName"] = userDocs[x]["CategoryName"].ToString();
                NewDR["ShowHide"] = "Y";
                int j = 1;
                for (j = 1; j <= 6; j++)
                {
                    int k = 1;
                    for (k = 1; k <= 2; k++)
                    {
                        string pgkclosed = "Y";
                        // Only period 1 of 2012 is looked up as periods 5 and 6; period 2 of 2012
                        // uses Period=2, as in the other years.
                        if (Convert.ToString(Ayr - j + 1) == "2012" && k == 1)
                            DRows = ds.Tables[0].Select("DocumentId='" + userDocs[x]["DocId"].ToString() + "' and AssYear=" + (Ayr - j + 1).ToString() + "" + " and Period in (5,6)");
                        else
                            DRows = ds.Tables[0].Select("DocumentId='" + userDocs[x]["DocId"].ToString() + "' and AssYear=" + (Ayr - j + 1).ToString() + "" + " and Period=" + k);
                        docstp1 = "DocYr" + j + "Status" + k;
                        // User categories use their own layout, "1~count~Y~Y" when linked and
                        // "2~0~N~Y" when not. The leading 1 sends a linked cell down the
                        // always-shown branch of RptrDocList_ItemDataBound.
                        if (DRows.Length > 0)
                        {
                            NewDR[docstp1] = "1~" + DRows.Length + "~" + "Y" + "~" + pgkclosed;
                        }
                        else
                            NewDR[docstp1] = "2~0~N~" + pgkclosed;
                    }
                }
                tbl.Rows.Add(NewDR);
            }
            tbl.AcceptChanges();
            // Binding raises RptrDocList_ItemDataBound for each row; the same table is also kept
            // in Session["printTaxtbl"].
            RptrDocList.DataSource = tbl;
            RptrDocList.DataBind();

            Session["printTaxtbl"] = tbl;
        }
    }
    
    /// <summary>
    /// Returns the docarray status for document index docid, year offset idx and period index prd.
    /// For years before 2007 (negative offset) it returns "2~0~N~N", which the grid shows through
    /// the empty-cell control.
    /// </summary>
    private string GetDocProp(int docid, int idx, int prd)
    {
        if (idx < 0) //For No data Available
            return "2~0~N~N";
        else
            return docarray[docid, idx, prd];
    }
    /// <summary>
    /// Writes one linked file as Base64 text and ends the response; failures come back as text
    /// starting with "Error:". A positive srvQuater replaces the period with quarter + 4, so
    /// quarter 1 is read as period 5 and quarter 2 as period 6.
    /// </summary>
    private void OpenDocument(string codeno, string asyr, string docid, string period)
    {
        CalriMex.CommFunctions.dataConnSQL Coffice = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        DataSet ds = new DataSet();
        int q = 0;
        // srvQuater must be present in the query string, because ToString is called on it. A
        // non-numeric value parses to 0, and then the period argument is used.
        int.TryParse(Request.QueryString["srvQuater"].ToString(), out q);
        if (q > 0)
            ds = Coffice.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period", new object[6] { "SelectDoc", codeno, "SERV", docid, asyr, q + 4 });
        else
            ds = Coffice.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period", new object[6] { "SelectDoc", codeno, "SERV", docid, asyr, period });

        string path = Server.MapPath("~\\PData\\CompuServe\\" + asyr.ToString() + "\\" + codeno.Trim());
        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\CompuServe\\" + asyr.ToString() + "\\" + codeno.Trim()));
        string CheckAX = "false";

        // Flush sends whatever is buffered so far, and Clear empties the buffer before the Base64
        // text or error message is written.
        Response.Flush();
        Response.Clear();
        if ((Request.QueryString["hdnCheckAX"]) != null)
            CheckAX = Request.QueryString["hdnCheckAX"];

        if (!IsInsideDocRoot(di.FullName))
        {
            Response.Write("Error:No File Found");
            Response.End();
            return;
        }

        // The ST3Display pattern is only a starting value. For document ids of 1 or more, the list
        // is replaced by the file named in the first SelectDoc row; for lower ids, nothing is
        // written before Response.End. A non-numeric id makes Convert.ToInt16 throw.
        System.IO.FileInfo[] files = di.GetFiles("ST3Display_" + codeno.Trim() + "*.pdf");
        if (Convert.ToInt16(docid) >= 1)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                files = di.GetFiles(ds.Tables[0].Rows[0]["FileNm"].ToString());
                if (files.Length > 0 && File.Exists(files[0].FullName))
                {
                    byte[] Content = File.ReadAllBytes(files[0].FullName);
                    // The bytes are also kept in Session["DocContent"] and Session["FileNm"] when
                    // hdnCheckAX is absent or "false", or for user category ids above 100.
                    if (((CheckAX == "false")) || Convert.ToInt16(docid) > 100)
                    {
                        Session["DocContent"] = Content;
                        Session["FileNm"] = files[0].Name;
                    }
                    string imreBase64Data = Convert.ToBase64String(Content);

                    Response.Write(imreBase64Data);
                }
                else
                    Response.Write("Error:No File Found");
            }
            else
            {
                Response.Write("Error:No File Found");
            }
        }

        // Response.End ends the request here, so Page_Load's return after this call is not reached
        // in normal flow.
        Response.End();
    }
    /// <summary>
    /// Packs the files named in DocList into one zip built in memory, then sends it as
    /// Documents.zip (sendMail 0) or attaches it to a mail (any other value). DocList holds
    /// comma-separated entries of the form DocId~Yr~Prd, for example "2~2014~1,101~2014~2"; an
    /// entry with fewer than three parts throws on the Split indexing.
    /// </summary>
    private void DownloadMultiDoc(int sendMail)
    {
        CalriMex.CommFunctions.dataConnSQL Coffice = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        DataSet ds = new DataSet();

        string DocList = Request.QueryString["DocList"];
        string codeno = Request.QueryString["codeno"];
        String[] Docs = (DocList ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        if (Docs.Length > 0)
        {
            byte[] TempBuff = new byte[4096];
            using (MemoryStream LocalStream = new MemoryStream())
            {
                ZipOutputStream ZipStream = new ZipOutputStream(LocalStream);
                ZipStream.SetLevel(9); // 0 - store only to 9 - means best compression

                String DocName = "";
                String ZipEntryName = "";
                String DocExt = "";

                for (int i = 0; i < Docs.Length; i++)
                {
                    #region Query
                    String DocId = Docs[i].Split('~')[0];
                    String Yr = Docs[i].Split('~')[1];
                    String Prd = Docs[i].Split('~')[2];
                    // Entries whose folder resolves outside ~/PData/CompuServe are skipped without
                    // any message.
                    DirectoryInfo di = new DirectoryInfo(Server.MapPath("~\\PData\\CompuServe\\" + Yr.ToString() + "\\" + codeno.Trim()));
                    if (!IsInsideDocRoot(di.FullName))
                        continue;
                    // This first lookup is replaced in every branch below.
                    System.IO.FileInfo[] files = di.GetFiles("ST3Display_" + codeno.Trim() + "_P" + Prd + "*.pdf");
                    #endregion
                    
                    #region Display Files

                    // Documents 1 and 5 fall back to .rtf files when no .pdf matches; ids 2 to 4
                    // use fixed prefixes and extensions.
                    if (DocId == "1")
                    {
                        files = di.GetFiles("ST3Display_" + codeno.Trim() + "_P" + Prd + "*.pdf");
                        if (files.Length > 0)
                        {
                            DocName = "ST3Display";
                            DocExt = ".pdf";
                        }
                        else
                        {
                            files = di.GetFiles("ST3Display_" + codeno.Trim() + "_P" + Prd + "*.rtf");
                            DocName = "ST3Display";
                            DocExt = ".rtf";
                        }
                    }
                    else
                        if (DocId == "2")
                        {
                            files = di.GetFiles("FiledST3_" + codeno.Trim() + "_P" + Prd + "*.pdf");
                            DocName = "FiledST3";
                            DocExt = ".pdf";
                        }
                        else
                            if (DocId == "3")
                            {
                                files = di.GetFiles("ST3Ack_" + codeno.Trim() + "_P" + Prd + "*.pdf");
                                DocName = "ST3Ack";
                                DocExt = ".pdf";
                            }
                            else
                                if (DocId == "4")
                                {
                                    files = di.GetFiles("ST3XML_" + codeno.Trim() + "_P" + Prd + "*.xml");
                                    DocName = "ST3XML";
                                    DocExt = ".xml";
                                }
                                else
                                    if (DocId == "5")
                                    {
                                        files = di.GetFiles("ChallanDetail_" + codeno.Trim() + "_P" + Prd + "*.pdf");
                                        if (files.Length > 0)
                                        {
                                            DocName = "ChallanDetail";
                                            DocExt = ".pdf";
                                        }
                                        else
                                        {
                                            files = di.GetFiles("ChallanDetail_" + codeno.Trim() + "_P" + Prd + "*.rtf");
                                            DocName = "ChallanDetail";
                                            DocExt = ".rtf";
                                        }
                                    }
                                    else
                                    {
                                        // Other ids are user categories. SelectDoc lists their
                                        // stored file names, with 2012 period 1 mapped to period
                                        // 5, and each name is matched in the folder. DocExt stays
                                        // empty, so entries keep the file's own extension.
                                        ds = Coffice.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period", new object[6] { "SelectDoc", codeno, "SERV", DocId, Yr, (Yr == "2012" && Prd == "1") ? "5" : Prd });
                                        files = ds.Tables[0].Rows.Cast<DataRow>().SelectMany(r => di.GetFiles(r["FileNm"].ToString())).ToArray();
                                        DocName = "UserFile" + DocId;
                                        DocExt = "";
                                    }
                    #endregion

                    for (int j = 0; j < files.Length; j++)
                    {
                        // Entry names combine document name, year, code, period and a 1-based file
                        // number. Example: document 2, year 2014, code ABC, period 1, first file
                        // gives FiledST3_2014_ABC_P1_1.pdf.
                        ZipEntryName = DocName + "_" + Yr + "_" + codeno.Trim() + "_P" + Prd + "_" + Convert.ToString(j + 1) + (DocExt == "" ? files[j].Extension : DocExt);

                        ZipStream.PutNextEntry(new ZipEntry(ZipEntryName));
                        
                        // The whole file is read from the client folder for Yr and codeno, then
                        // copied into the current entry.
                        MemoryStream SourceStream = new MemoryStream(File.ReadAllBytes(Server.MapPath("~/pdata/compuServe/" + Yr + "/" + codeno + "/" + files[j].Name)));

                        // Using a fixed size buffer here makes no noticeable difference for output
                        // but keeps a lid on memory usage.
                        StreamUtils.Copy(SourceStream, ZipStream, TempBuff);

                        SourceStream.Close();
                        SourceStream = null;

                        // Finish/Close arch entry
                        ZipStream.CloseEntry();
                    }
                }
                ZipStream.Finish();

                // Setting Capacity to Length shrinks the buffer to exactly the written bytes, so
                // GetBuffer returns the zip with no unused space at the end.
                LocalStream.Capacity = (int)LocalStream.Length;
                LocalStream.Position = 0;
                Byte[] ContentBytes = LocalStream.GetBuffer();
                if (sendMail == 0)
                {
                    Response.Clear();
                    Response.ContentType = "application/x-zip-compressed";
                    // The attachment header names the download Documents.zip; the response ends at
                    // the Response.End after the branch.
                    Response.AddHeader("Content-Disposition", "attachment; filename=\"Documents.zip\"");
                    Response.Flush();
                    Response.BinaryWrite(ContentBytes);
                }
                else
                {
                    // In the mail path, the zip is attached as documents.zip and the MailUtil
                    // object is stored in Session["Co_Mail"]. Its Redirect method is then called,
                    // and the method returns without reaching Response.End.
                    CalriMex.CoMailer.MailUtil McMail = new CalriMex.CoMailer.MailUtil(codeno);

                    McMail.Subject = "Your Documents";
                    McMail.Header = "Dear Sir/Madam,";
                    String strinti = " Please Find your documents as per your Requirements.";
                    // A non-blank belvanex query value is added to the body as the password for
                    // opening intimations.
                    if (((Request.QueryString["belvanex"]) != null) && (Request.QueryString["belvanex"].Trim() != "")) 
                        strinti = strinti + " password to open intimations is : " + Request.QueryString["belvanex"].Trim();
                    McMail.Body = strinti;
                    McMail.Footer = "By CyraVel";
                    McMail.AddFile(ContentBytes, "documents.zip");
                    Session["Co_Mail"] = McMail;
                    McMail.MailFrom = "CompuDms";
                    McMail.Redirect("~/CompuDMS/DocDownLoadClientServe.aspx", "~/CompuDMS/DocDownLoadClientServe.aspx", -1, "");
                    return;
                }
            }
        }
        else
        {
            // An empty or missing DocList gets a plain error text.
            Response.Write("Error: Document list not provided.");
        }
        Response.End();
    }
    /// <summary>
    /// Removes one document link for the client, year, document id and period, then deletes the
    /// stored files, writing "OK" or "Error:" plus the exception message. Response.End sits after
    /// the catch, so its thread abort is not turned into an error text.
    /// </summary>
    private void DeLinkDoc()
    {
        try
        {
            codeno = Request.QueryString["codeno"]; 
            string Yr = Request.QueryString["AssYear"];
            string docId = Request.QueryString["DocID"];
            string Prd = Request.QueryString["Prd"];                
            string path = Server.MapPath("~\\PData\\CompuServe\\" + Yr.ToString() + "\\" + codeno.Trim());
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Server.MapPath("~\\PData\\CompuServe\\" + Yr.ToString() + "\\" + codeno.Trim()));
            if (!IsInsideDocRoot(path))
                throw new ArgumentException("Invalid document location.");
            string FileName = "";
            CalriMex.CommFunctions.dataConnSQL Coffice = new CalriMex.CommFunctions.dataConnSQL(12, 0);
            // The SelectDoc rows are read before the DeLinkDoc call, and their FileNm values drive
            // the deletions after it.
            DataSet delinkDs = Coffice.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period", new object[6] { "SelectDoc", codeno, "SERV", docId, Yr, Prd });
            Coffice.ExecNonQry("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear~@Period", new object[6] { "DeLinkDoc", codeno, "SERV", docId, Yr, Prd });
            // Fixed documents also have a conventional file name deleted. Ids other than 1 to 5
            // leave FileName empty, so the final path is the folder plus a separator, and
            // File.Exists is false for it.
            if (docId == "1")
                FileName = "ST3Display_" + codeno.Trim() + "_P" + Prd + ".rtf";
            else
                if (docId == "2")
                    FileName = "FiledST3_" + codeno.Trim() + "_P" + Prd + ".pdf";
                else if (docId == "3")
                    FileName = "ST3Ack_" + codeno.Trim() + "_P" + Prd + ".pdf";
                else if (docId == "4")
                    FileName = "ST3XML_" + codeno.Trim() + "_P" + Prd + ".xml";
                else if (docId == "5")
                    FileName = "ChallanDetail_" + codeno.Trim() + "_P" + Prd + ".rtf";
           
            foreach (DataRow dr in delinkDs.Tables[0].Rows)
            {
                string docPath = path + "\\" + dr["FileNm"].ToString();
                if (System.IO.File.Exists(docPath))
                    System.IO.File.Delete(docPath);
            }
            path = path + "\\" + FileName;
            if (!IsInsideDocRoot(path))
                throw new ArgumentException("Invalid document location.");
            if (System.IO.File.Exists(path))
            System.IO.File.Delete(path);

            Response.Write("OK");
                    
        }
        catch (Exception ex)
        {
            Response.Write("Error:" + ex.Message);
        }
        Response.End();
    }
    /// <summary>
    /// Turns each row's status strings into cell state. The table row is Controls[1] of the item,
    /// and cell 0 holds the document id in a hidden field at Controls[3]. Each status cell has its
    /// found control at Controls[1], its empty control at Controls[2] and a checkbox inside
    /// Controls[3].
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HtmlTableRow TrAss = (HtmlTableRow)e.Item.Controls[1];

            // ItemArray[14] is ShowHide; only the text "false", in any case, hides the row, so
            // values such as "Y" leave it shown.
            if (((DataRowView)(e.Item.DataItem)).Row.ItemArray[14].ToString().ToLower() == "false")
            {
                TrAss.Visible = false;
            }
            else
            {
                int i = 0;
                // Document ids above 100 are user categories and get the humanIcon class on the
                // name element.
                if (((HiddenField)(TrAss.Cells[0].Controls[3])).Value != "" && Convert.ToInt16(((HiddenField)(TrAss.Cells[0].Controls[3])).Value) > 100)
                {
                    HtmlGenericControl docclass = (HtmlGenericControl)(TrAss.Cells[0].Controls[5]);
                    docclass.Attributes["class"] = "humanIcon";
                }
                // Columns 2 to 13 are DocYr1Status1 through DocYr6Status2 and map to cells 1 to
                // 12.
                for (int j = 2; j <= 13; j++)
                {
                    string flnm = ((DataRowView)(e.Item.DataItem)).Row.ItemArray[j].ToString();

                    string[] values1 = flnm.Split('~');

                    // Every status string built by fillDetails and GetDocProp has four fields, so
                    // values1[1] exists; i becomes the file count, or 0 if it does not parse.
                    int.TryParse(values1[1].ToString(), out i);
                    // A first field of 1 or 5 always shows the found control with DocAvbl 1,
                    // whatever the count; this covers fixed documents 1 and 5 and user categories
                    // that have files. Example: "1~3~Y~N" gives DocByUser Y with class userFolder,
                    // DocCount 3 and PartyExist 0.
                    if (((values1[0] == "1")) || (values1[0] == "5") )
                    {
                        TrAss.Cells[j - 1].Controls[1].Visible = true;
                        TrAss.Cells[j - 1].Controls[2].Visible = false;
                        ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocAvbl"] = "1";

                        
                        if (values1.Length > 2 && (values1[2] == "Y"))
                        {
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["DocByUser"] = "Y"; 
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["class"] = "userFolder";
                        }
                        else
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["DocByUser"] = "N"; 


                        if (values1.Length > 1)
                            ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocCount"] = values1[1];
                        else
                            ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocCount"] = "0";

                        // A fourth field of N sets PartyExist 0 on both the cell and the found
                        // control; other values leave the attribute unset.
                        if (values1.Length > 3 && (values1[3] == "N"))
                        {
                            TrAss.Cells[j - 1].Attributes.Add("PartyExist", "0");
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["PartyExist"] = "0";
                        }
                    }
                    else
                    {
                        // Other first fields use the count: 0 shows the empty control and any
                        // other count shows the found control, with DocAvbl carrying the count.
                        // Example: "3~2~N~Y" shows the found control with DocCount and DocAvbl 2
                        // and DocByUser N.
                        if (i == 0)
                        {
                            TrAss.Cells[j - 1].Controls[1].Visible = false;
                            TrAss.Cells[j - 1].Controls[2].Visible = true;
                        }
                        else
                        {
                            TrAss.Cells[j - 1].Controls[1].Visible = true;
                            TrAss.Cells[j - 1].Controls[2].Visible = false;
                        }
                        if (values1.Length > 2 && (values1[2] == "Y"))
                        {
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["DocByUser"] = "Y"; 
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["class"] = "userFolder";
                        }
                        else
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["DocByUser"] = "N"; 

                        if (values1.Length > 1)
                        {
                            ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocCount"] = values1[1];
                            ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocAvbl"] = i.ToString();
                        }
                        else
                        {
                            ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocCount"] = "0";
                            ((HtmlInputCheckBox)(TrAss.Cells[j - 1].Controls[3].Controls[1])).Attributes["DocAvbl"] = "0";
                        }

                        if (values1.Length > 3 && (values1[3] == "N"))
                        {
                            TrAss.Cells[j - 1].Attributes.Add("PartyExist", "0");
                            ((HtmlGenericControl)(TrAss.Cells[j - 1].Controls[1])).Attributes["PartyExist"] = "0";
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Empty handler; repeater commands do nothing on the server.
    /// </summary>
    protected void RptrDocList_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        
    }

    /// <summary>
    /// Saves an uploaded file for the document id, year and period in the hidden fields and names
    /// it by document type. It may validate the content, then records the file with InsertDocDetail
    /// and redirects back to reload the grid. It returns without saving when no file is posted or
    /// when Compudmsindex.IsServerScriptExt returns true for the extension.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (!FlUpload.HasFile || CompuDMS.Compudmsindex.IsServerScriptExt(System.IO.Path.GetExtension(FlUpload.FileName))) return;
        string fileNm = FlUpload.FileName ;        
        string uploadYr = HdnLinkDocYr.Value;
        string newDocId = HdnLinkDocId.Value;
        string Prd = HdnLinkDocPrd.Value;
        string extension = System.IO.Path.GetExtension(FlUpload.FileName).ToLower();
        codeno = HdnCodeno.Value;
        
        // The root check runs before any directory is created, so no folder is made outside
        // ~/PData/CompuServe.
        if (!IsInsideDocRoot(Server.MapPath("~\\PData\\CompuServe\\" + uploadYr.ToString() + "\\" + codeno)))
            return;
        if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuServe")))
            System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuServe"));
        if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuServe\\" + uploadYr.ToString())))
            System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuServe\\" + uploadYr.ToString()));
        if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\CompuServe\\" + uploadYr.ToString() + "\\" + codeno)))
            System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\CompuServe\\" + uploadYr.ToString() + "\\" + codeno));


        string upload_FolderPath = Server.MapPath("~\\PData\\CompuServe\\" + uploadYr.ToString() + "\\" + codeno);
        System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(upload_FolderPath);
        int i = 1;
        // Fixed documents are named Prefix_code_Pperiod.ext, and on a clash a counter goes after
        // the prefix. Example: if FiledST3_ABC_P1.pdf exists, the upload becomes
        // FiledST3_1_ABC_P1.pdf, and the next one FiledST3_2_ABC_P1.pdf.
        if (newDocId == "1")
        {
            fileNm = "ST3Display_" + codeno.Trim() + "_P" +Prd + extension;
            while (dinfo.GetFiles(fileNm).Length > 0)
            {
                fileNm = "ST3Display_" + i + "_" + codeno.Trim() + "_P" + Prd + extension;
                i = i + 1;
            }
                      
        }
        else if (newDocId == "2")
        {
            fileNm = "FiledST3_" + codeno.Trim() + "_P" + Prd + extension;
            while (dinfo.GetFiles(fileNm).Length > 0)
            {
                fileNm = "FiledST3_" + i + "_" + codeno.Trim() + "_P" + Prd + extension;
                i = i + 1;
            }

        }
        else if (newDocId == "3")
        {
            fileNm = "ST3Ack_" + codeno.Trim() + "_P" + Prd + extension;
            while (dinfo.GetFiles(fileNm).Length > 0)
            {
                fileNm = "ST3Ack_" + i + "_" + codeno.Trim() + "_P" + Prd + extension;
                i = i + 1;
            }

        }
        else if (newDocId == "4")
        {
            fileNm = "ST3XML_" + codeno.Trim() + "_P" + Prd + extension;
            while (dinfo.GetFiles(fileNm).Length > 0)
            {
                fileNm = "ST3XML_" + i + "_" + codeno.Trim() + "_P" + Prd + extension;
                i = i + 1;
            }

        }
        else if (newDocId == "5")
        {
            fileNm = "ChallanDetail_" + codeno.Trim() + "_P" + Prd + extension;
            while (dinfo.GetFiles(fileNm).Length > 0)
            {
                fileNm = "ChallanDetail_" + i + "_" + codeno.Trim() + "_P" + Prd + extension;
                i = i + 1;
            }

        }
        else if (Convert.ToInt16(newDocId) > 100)
        {
            DMSCommFunction obj1 = new DMSCommFunction();
            string CategoryName = obj1.GetCategoryName(newDocId,"SERV").Trim();
            if (CategoryName == "") CategoryName = "UserFile" + newDocId;
            fileNm = codeno.Trim() + "_" + uploadYr.ToString() + "_" + CategoryName+extension;
            while (dinfo.GetFiles(fileNm).Length > 0)
            {
                fileNm = codeno.Trim() + "_" + uploadYr.ToString() + "_" + CategoryName + i.ToString() +extension;
                i = i + 1;
            }
        }
        upload_FolderPath = upload_FolderPath + "\\" + fileNm;
        if (!IsInsideDocRoot(upload_FolderPath))
            return;
        // A file already at the final path is removed first. After the loops above, that can only
        // happen for ids that match none of the branches, which keep the uploaded name.
        if (System.IO.File.Exists(upload_FolderPath))
            System.IO.File.Delete(upload_FolderPath);
        FlUpload.SaveAs(upload_FolderPath);

        int prd1 = 0;
        int.TryParse(Prd,out prd1);
        // Content checks run only when the co.pdfText.rd assembly is present. On failure, the
        // saved file is deleted, an alert with the reason is registered and the grid is rebuilt.
        if (System.IO.File.Exists(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd")))
        {
            string moutmsg = "";
            if (!ChkValidFile(newDocId, upload_FolderPath, uploadYr, Prd, out moutmsg))
            {
                
                string sError = "Not a valid file:" + moutmsg;
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert('" + sError + " ');", true);
                if (System.IO.File.Exists(upload_FolderPath))
                    System.IO.File.Delete(upload_FolderPath);
                fillDetails();
                return;
            }
        }
        try
        {
            // Year 2012 period 1 is recorded as period 5, matching the quarter periods fillDetails
            // reads for that slot; a Prd that does not parse gives period 0.
            if (uploadYr == "2012" && prd1 == 1)
                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, newDocId, uploadYr, "SERV", fileNm, upload_FolderPath, "Y", prd1 + 4);
            else
                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(codeno, newDocId, uploadYr, "SERV", fileNm, upload_FolderPath, "Y", prd1);
        }
        catch
        {
            // If the insert throws, the saved file is removed so no unrecorded file stays in the
            // folder.
            if (System.IO.File.Exists(upload_FolderPath))
                System.IO.File.Delete(upload_FolderPath);
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert('Document could not be saved.');", true);
            fillDetails();
            return;
        }
        // The redirect carries Yr and Codeno, so Page_Load selects the same year and code number
        // again.
        Response.Redirect("DocDownLoadClientServe.aspx?soft=SERV&Yr=" + ddlyr.SelectedValue + "&Codeno=" + codeno);
    }
    /// <summary>
    /// Tests whether a path resolves inside ~/PData/CompuServe. Both sides go through GetFullPath
    /// and end with exactly one separator, so the root itself matches but a sibling does not:
    /// ...\PData\CompuServe2\ fails StartsWith on ...\PData\CompuServe\. The comparison ignores
    /// case.
    /// </summary>
    private bool IsInsideDocRoot(string path)
    {
        string root = Path.GetFullPath(Server.MapPath("~\\PData\\CompuServe")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// Checks an uploaded ST-3 document against the client, year and period by text matching. Ids
    /// above 100 pass at once, and every other id first needs the client's STC number. Documents 2
    /// and 3 are PDFs read through DoWork on co.pdfText.PDFTextStripper, loaded by reflection, and
    /// document 4 is read as XML text. Returns false with the reason in sOutputMsg, or with an
    /// empty message when the PDF cannot be read.
    /// </summary>
    private bool ChkValidFile(string docid,string dirpath, string yr, string prd, out string sOutputMsg)
    {
        string STCNo = "";
        sOutputMsg = "";
        
        int yr1 = 0;
        int.TryParse(yr, out yr1);
        // yr becomes the financial-year text searched for in the document: "2014" gives
        // "2014-2015".
        yr1++;
        yr = yr + "-" + yr1.ToString();
        if (Convert.ToInt16(docid) > 100)
            return true;
        string prdfrm = "";
        string prdto = "";
        string prdfrm1 = "";
        string prdto1 = "";
        string prdfrm2 = "";
        string prdto2 = "";

        // For 2012-2013 period 1, either quarter name matches: full names (April-June,
        // July-September) for document 2 and the XML, short names (Apr-Jun, Jul-Sep) for the
        // acknowledgement.
        if (yr == "2012-2013" && prd == "1")
        {
            prdfrm = "April-June";
            prdfrm2 = "Apr-Jun";
            prdto = "July-September";
            prdto2 = "Jul-Sep";
        }
        // prd is replaced by the full half-year name and prdfrm1 is set to the short one, so "2"
        // gives "October-March" and "Oct-Mar"; once prd has been renamed, the "2" test cannot
        // match.
        if (prd == "1")
        {

            prd = "April-September";
            prdfrm1 = "Apr-Sep";

        }
        if (prd == "2")
        {
            prd = "October-March";
            prdfrm1 = "Oct-Mar";
        }
        System.Reflection.Assembly ptetextassembly = System.Reflection.Assembly.LoadFile(Server.MapPath("~/Master/OfficeAssistance/co.pdfText.rd"));
        System.Type PDFTextStripper = ptetextassembly.GetType("co.pdfText.PDFTextStripper");
        System.Reflection.MethodInfo PDFTextMethodInfo = PDFTextStripper.GetMethod("DoWork");

        CalriMex.Pridedor CofficeClient = new CalriMex.Pridedor();

        // The STC number comes from srvSTCNo of the first detail record for the page's codeno
        // field; without one, every document with an id of 100 or below fails.
        IDataReader Ireader = CofficeClient.GetClientDetail("Name", codeno, 0, true);
        if (Ireader.Read())
        {
            string PANNo = Ireader["paccno"].ToString();
            STCNo = Ireader["srvSTCNo"].ToString();
        }
        Ireader.Close();
        string outmsg = "";
        string outmessage = "";
        if (STCNo.Trim().Length <= 0)
        {
            sOutputMsg = "client stc No not feeded in client master.";
            return false;
        }

        Object output = new object();
        if (docid == "2" || docid == "3")
        {
            Boolean badefile=false;
            // The first DoWork call passes outmsg. If it throws, one retry passes an empty string,
            // and a second failure returns false with no message.
            try
            {
                output = PDFTextMethodInfo.Invoke(null, new Object[2] { dirpath, outmsg });
            }
            catch
            {
                badefile=true;
            }
            if (badefile)
            {
                try
                {
                    output = PDFTextMethodInfo.Invoke(null, new Object[2] { dirpath, "" });
                }
                catch
                {
                    return false;
                }
            }
            outmessage = Convert.ToString(output);
            // Checks run in this order: type marker, STC number (upper-cased, with a
            // case-sensitive search), financial year, then period. The first miss sets the message
            // and returns.
            if ((docid == "2") && (outmessage.IndexOf("Form ST-3") < 0))
            {
                sOutputMsg = "Document is not a Filed ST3.";
                return false;
            }
            if ((docid == "3") && (outmessage.IndexOf("ACKNOWLEDGEMENT RECEIPT") < 0))
            {
                sOutputMsg = "Document is not a ST3 Acknowledgement file.";
                return false;
            }

            if ((outmessage.IndexOf(STCNo.ToUpper()) < 0))
            {
                sOutputMsg = "Document does not belong to this client.(STC no. not match.)";
                return false;
            }
            if ((outmessage.IndexOf(yr) < 0))
            {
                sOutputMsg = "Document does not belong to this FINANCIAL YEAR.";
                return false;
            }
            // The acknowledgement is matched on short period names and the filed return on full
            // ones.
            if (docid == "3")
            {
                if (prdfrm2 != "")
                {
                    if ((outmessage.IndexOf(prdfrm2) < 0) && (outmessage.IndexOf(prdto2) < 0))
                    {
                        sOutputMsg = "Document does not belong to this Period.";
                        return false;
                    }
                }
                else
                {
                    if ((outmessage.IndexOf(prdfrm1) < 0))
                    {
                        sOutputMsg = "Document does not belong to this Period.";
                        return false;
                    }

                }
            }
            else
            {
                if (prdfrm != "")
                {
                    if ((outmessage.IndexOf(prdfrm) < 0) && (outmessage.IndexOf(prdto) < 0))
                    {
                        sOutputMsg = "Document does not belong to this Period.";
                        return false;
                    }
                }
                else
                {
                    if ((outmessage.IndexOf(prd) < 0))
                    {
                        sOutputMsg = "Document does not belong to this Period.";
                        return false;
                    }
                }
            }
        }
        else if (docid == "4")
        {
            // The XML is searched as plain text, in order: the year inside a FINANCIAL-YEAR
            // element, the STC number, the ST3 return type attribute, then the full period name
            // or, for 2012 period 1, either quarter name.
            outmessage = System.IO.File.ReadAllText(dirpath); 

            if ((outmessage.IndexOf("FINANCIAL-YEAR>" + yr) < 0))
            {
                sOutputMsg = "Document does not belong to this FINANCIAL YEAR.";
                return false;
            }
            if ((outmessage.IndexOf(STCNo.ToUpper())<0))
            {
                sOutputMsg = "Document does not belong to this client.(STC no. not match.)";
                return false;
            }
            if ((outmessage.IndexOf("RETURN ReturnType=\"ST3\"") < 0))
            {
                sOutputMsg = "Document is not a valid xml file.";
                return false;
            }
            if ( prdfrm != "")
            {
                    if ((outmessage.IndexOf(prdfrm) < 0) && (outmessage.IndexOf(prdto) < 0))
                    {
                        sOutputMsg = "Document does not belong to this Period.";
                        return false;
                    }
            }
            else
            {
                if ((outmessage.IndexOf(prd) < 0))
                {
                    sOutputMsg = "Document does not belong to this Period.";
                    return false;
                }
            }
        }
        // Any id other than 2, 3 and 4 ends here as valid once an STC number exists, as does any
        // document that passed every check.
        return true;

    }
}
