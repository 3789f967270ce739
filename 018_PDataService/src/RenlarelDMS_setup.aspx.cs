/*
 * Serves a setup page for the document-management module: captions and on/off flags for each
 * document metadata field, six security-level names, and two editable trees of document types and
 * departments. The owner id for every stored setting is worked out from the session mode, and
 * main-setup and document-level SQL runs through obj, with the Express or Compact method chosen
 * per call from Session["SoftLevel"]. Department SQL runs through dcs. On the first request the
 * page seeds missing rows, fills the trees and controls, and attaches client script so each field
 * change calls UpdateField. On postbacks SaveData makes sure a setup row exists and forces several
 * flags before any button handler runs. Tree edits are two-step: an Add or Modify button records
 * Session["AddType"] and opens an entry panel, and BtnOk_Click reads that value to choose the
 * insert or update.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using CalriMex.CommFunctions;

public partial class RenlarelDMS_setup : System.Web.UI.Page, IRequiresSessionState
{
    string _connectionString = dmsutil.GetConString();
    /// <summary>
    /// Helper for main-setup and document-level queries; each call site picks its Express or
    /// Compact method by comparing Session["SoftLevel"] with "Express".
    /// </summary>
    dmsutil obj = new dmsutil();
    /// <summary>
    /// Typed access to the current request's profile, cast from Context.Profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    /// <summary>
    /// Id of the signed-in user, taken from Session["UserId"]; used for the document-level lookup
    /// tables and for the DMS-mode document usage checks.
    /// </summary>
    int userid;
    /// <summary>
    /// Owner id under which setup, document-level and department rows are stored: the user itself
    /// when STYPE is "DMS", Session["ParentId"] when it is "TMPL", otherwise 1. For example, STYPE
    /// "TMPL" with ParentId "7" gives 7.
    /// </summary>
    int tuserid;
    /// <summary>
    /// Shared SQL text; each method overwrites it just before running it, so it only ever holds the
    /// most recent command.
    /// </summary>
    string CmdText;
    /// <summary>
    /// Created in Page_Load. Because Load runs before postback event handlers, FillDepType,
    /// GetDptMaxid and the department branches of the button handlers can rely on it being set.
    /// </summary>
    dataConnSQL dcs = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so the browser requests current setup values again
        // instead of showing a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Response.Redirect with only a URL ends the response, so nothing below runs for a request
        // without a signed-in user.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");

        dcs = new dataConnSQL();
        userid = Convert.ToInt32(Session["UserId"]);
        // Session["STYPE"] is read with ToString, so it must be present. Every later branch on the
        // mode assumes one of "DMS", "TMPL" or something else, and the owner id follows that mode.
        if (Session["STYPE"].ToString() == "DMS")
            tuserid = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            tuserid = Convert.ToInt32(Session["ParentId"].ToString());
        else
            tuserid = 1;

        // Outside DMS mode, only users whose UserLavel is 1 or lower may use this page. For
        // example, a TMPL user at level 2 is sent to SetupDefault.aspx.
        if (Session["STYPE"].ToString() != "DMS" && Convert.ToInt32(Session["UserLavel"].ToString()) > 1)
        {
            Response.Redirect("SetupDefault.aspx");
            return;
        }
        // The first request builds trees, seeds data and loads control values. Every postback
        // instead runs SaveData, which keeps a setup row present and re-applies the forced flags
        // before the clicked button's handler runs.
        if (!IsPostBack)
        {
            // Highlights this page's link in the master page and makes it inert, since returning
            // false from its click handler cancels navigation. FindControl must find the anchor,
            // or the cast result is null and the attribute access throws.
            HtmlAnchor lnk1 = (HtmlAnchor)Page.Master.FindControl("lnkOrgSetup");
            lnk1.Attributes["class"] = "selectedLink linkk1";
            lnk1.Attributes.Add("onClick", "return false;");

            HtmlAnchor lnk2 = (HtmlAnchor)Page.Master.FindControl("lnkITemplate");
            // The template link passes ChkTemplate's client id to the client function
            // CheckTemplate, whose return value decides whether the link is followed.
            lnk2.Attributes.Add("onClick", "return CheckTemplate(" + ChkTemplate.ClientID + ");");

            // FillDocType must run before FillSetupValues, because it binds TxtDefaultLevel and
            // FillPage23Data then selects a stored value from that list. The department tree is
            // only built outside DMS mode.
            FillDocType();
            if (Session["STYPE"].ToString() != "DMS") FillDepType();
            FillSetupValues();


            // The row filter on the table's default view drops the LevelId -1 row. A DataTable
            // bound as a data source is read through its DefaultView, so both dropdowns show only
            // the filtered rows.
            DataTable dt = obj.GetDocLevelTbl(userid).Table;
            dt.DefaultView.RowFilter = "LevelId <> -1";
            ddldoctyp1.DataSource = dt;
            ddldoctyp1.DataBind();
            ddldoctyp2.DataSource = dt;
            ddldoctyp2.DataBind();
        }
        else SaveData();

        // If the user cancels the confirm dialog, it returns false and the delete postback is not
        // sent.
        BtnDelChild.Attributes.Add("onclick", "return confirm('Are you sure to delete this type.');");

        // The approval checkbox is locked when permission 5 for the DMS software is not granted
        // and the page is not in DMS mode. Otherwise it first asks for confirmation through
        // askforapprove, and SetAttrib then appends the save call to the same handler.
        if (!CalriMex.UserPermission.GetSw(5, (int)CalriMex.CommFunctions.sSoftwares.DMS) && Session["STYPE"].ToString().Trim() != "DMS")
            ChkApproval.Enabled = false;
        else
            ChkApproval.Attributes.Add("onclick", "askforapprove(this);");
        // Client handlers are attached on every request, both the first load and postbacks.
        SetAttrib();

        // DMS mode shows a reduced form; SetAsPerSoftType hides the extra sections and renumbers
        // the captions that stay visible.
        if (Session["STYPE"].ToString().Trim() == "DMS") SetAsPerSoftType();

        // These three sections are hidden whatever the mode or edition.
        divcond5.Style[HtmlTextWriterStyle.Display] = "none";
        divModDate.Style[HtmlTextWriterStyle.Display] = "none";
        divcond8.Style[HtmlTextWriterStyle.Display] = "none";
        // A missing SoftEdition leaves the department column and sections 1 and 6 visible. Any
        // edition other than 2 hides them.
        if (Session["SoftEdition"] != null && Convert.ToInt32(Session["SoftEdition"]) != 2)
        {
            TDDept.Style[HtmlTextWriterStyle.Display] = "none";
            divcond1.Style[HtmlTextWriterStyle.Display] = "none";
            divcond6.Style[HtmlTextWriterStyle.Display] = "none";

        }
    }
    /// <summary>
    /// Hides every optional section and the department column for DMS mode, then relabels the
    /// remaining captions so their numbering (5, 6, 7) has no gaps in the shorter form.
    /// </summary>
    private void SetAsPerSoftType()
    {
        divcond1.Style[HtmlTextWriterStyle.Display] = "none";
        divcond2.Style[HtmlTextWriterStyle.Display] = "none";
        divcond7.Style[HtmlTextWriterStyle.Display] = "none";
        divcond3.Style[HtmlTextWriterStyle.Display] = "none";
        divcond4.Style[HtmlTextWriterStyle.Display] = "none";
        divcond5.Style[HtmlTextWriterStyle.Display] = "none";
        divcond6.Style[HtmlTextWriterStyle.Display] = "none";
        divcond8.Style[HtmlTextWriterStyle.Display] = "none";
        divcond9.Style[HtmlTextWriterStyle.Display] = "none";
        divcond10.Style[HtmlTextWriterStyle.Display] = "none";
        divModDate.Style[HtmlTextWriterStyle.Display] = "none";

        Lblpt26.Text = "5. Physical Address of Document";
        Lblpt28.Text = "6. Name of Document Creator";
        Lblpt210.Text = "7. Document holder";
        Lblpt412.Text = "7. Activate Approval of Document:";
        TDDept.Style[HtmlTextWriterStyle.Display] = "none";
    }
    /// <summary>
    /// Counts setup rows for the owner id and inserts a minimal one if none exist, then applies
    /// UpdateData. Because this runs on each postback before button handlers, every handler sees a
    /// setup row, and BtnReset relies on it to recreate the row after deleting it.
    /// </summary>
    private void SaveData()
    {
        
        CmdText = "SELECT count(*) FROM tbl_DMS_MainSetup where UserId=" + tuserid;
        int cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

        // A count of zero (or less) triggers the insert, so the UPDATE statements in UpdateData
        // always have a row to change.
        if (cnt <= 0)
            InsertBlankRecord();
        UpdateData();
    }
    /// <summary>
    /// Attaches client script that saves each field as it is edited. Controls and column names sit
    /// in parallel arrays matched by index, so inserting an entry in one array without the other
    /// shifts every later pairing. For example, index 6 pairs TxtDocSub with "DocSubject", which
    /// produces "return UpdateField(2,'DocSubject',this.value);".
    /// </summary>
    private void SetAttrib()
    {
        // Holds 45 text boxes, indexes 0 to 44; fname below must hold the same number of names in
        // the same order.
        TextBox[] TxtArr = new TextBox[45];
        TxtArr[0] = Txtlevel1;
        TxtArr[1] = Txtlevel2;
        TxtArr[2] = Txtlevel3;
        TxtArr[3] = Txtlevel4;
        TxtArr[4] = Txtlevel5;
        TxtArr[5] = Txtlevel6;
        TxtArr[6] = TxtDocSub;
        TxtArr[7] = TxtDocTitle;
        TxtArr[8] = TxtDocNo;
        TxtArr[9] = TxtDocOwner;
        TxtArr[10] = TxtDocClientId;
        TxtArr[11] = TxtDocClientNm;
        TxtArr[12] = TxtDocPhyAdd;
        TxtArr[13] = TxtDocLocation;
        TxtArr[14] = TxtDocOthLoc;
        TxtArr[15] = TxtDocCapturer;
        TxtArr[16] = TxtDocCreator;
        TxtArr[17] = TxtDcPdDt;
        TxtArr[18] = TxtDcPerYear;
        TxtArr[19] = TxtDueDt;
        TxtArr[20] = TxtDtOfFile;
        TxtArr[21] = TxtDocValidity;
        TxtArr[22] = TxtDocCptDt;
        TxtArr[23] = TxtDocModiDt;
        TxtArr[24] = TxtDocVersion;
        TxtArr[25] = TxtNumUpDown;

        TxtArr[26] = TxtDocStatus;
        TxtArr[27] = TxtDocRemark;
        TxtArr[28] = TxtDocHint;
        TxtArr[29] = TxtDocSrc;
        TxtArr[30] = TxtDocEvnt;
        TxtArr[31] = TxtDocPlace;
        TxtArr[32] = TxtDocNote;
        TxtArr[33] = TxtCust1;
        TxtArr[34] = TxtCust2;
        TxtArr[35] = TxtCust3;
        TxtArr[36] = TxtDefaultSearch;
        TxtArr[37] = TxtDefaultCapture;
        TxtArr[38] = TxtRestrict;
        TxtArr[39] = TxtPerDoc;
        TxtArr[40] = TxtShareWith;
        TxtArr[41] = TxtDocSecLevlCptn;
        TxtArr[42] = TxtDocHolder;
        TxtArr[43] = TxtTDoctype;
        TxtArr[44] = TxtDepttype;
        // These are column names in tbl_DMS_MainSetup, placed at the same index as the text box
        // they belong to.
        string[] fname = new string[45];
        fname[0] = "DocSec1Capt";
        fname[1] = "DocSec2Capt";
        fname[2] = "DocSec3Capt";
        fname[3] = "DocSec4Capt";
        fname[4] = "DocSec5Capt";
        fname[5] = "DocSec6Capt";
        fname[6] = "DocSubject";
        fname[7] = "DocTitleCptn";
        fname[8] = "DocNoCptn";
        fname[9] = "DocOwnerCptn";
        fname[10] = "DocClientId";
        fname[11] = "DocClientNm";
        fname[12] = "DocPhyAddFileNo";
        fname[13] = "DocPhyAddLocation";
        fname[14] = "DocOthLocationCptn";
        fname[15] = "DocCaptureBy";
        fname[16] = "DocCreator";
        fname[17] = "DocPrepDtCptn";
        fname[18] = "DocPertainPdCaptn";
        fname[19] = "DocDueDtCptn";
        fname[20] = "DocFileDtCptn";
        fname[21] = "DocValidDtCptn";
        fname[22] = "DocCaptureDtCptn";
        fname[23] = "DocModDtCptn";
        fname[24] = "DocVersionCptn";
        fname[25] = "DocKeepVersionNos";

        fname[26] = "DocStatusCptn";
        fname[27] = "DocStatusRemark";
        fname[28] = "DocKeyCptn";
        fname[29] = "DocSourceCptn";
        fname[30] = "DocEvent";
        fname[31] = "DocPlace";
        fname[32] = "DocNote";
        fname[33] = "CustField1Cptn";
        fname[34] = "CustField2Cptn";
        fname[35] = "CustField3Cptn";
        fname[36] = "DefaultSearch";
        fname[37] = "DefaultCapture";
        fname[38] = "DocRestrictFrom";
        fname[39] = "DocPersonal";
        fname[40] = "DocShareWith";
        fname[41] = "DocSecLevlCptn";
        fname[42] = "DocHolder";
        fname[43] = "DocTypeCaptn";
        fname[44] = "DocDepTypeCaptn";
        int j;
        // Text fields report kind 2 with their current value when focus is about to leave. On
        // focus, UpdateHidden receives the value the field had before editing, so the client side
        // has the old value to compare against.
        for (j = 0; j < TxtArr.Length; j++)
        {
            TxtArr[j].Attributes.Add("onbeforedeactivate", "return UpdateField(2,'" + fname[j] + "',this.value);");
            TxtArr[j].Attributes.Add("onFocus", "UpdateHidden(this.value);");
        }

        // Holds 43 checkboxes, indexes 0 to 42, matched by index with fCheckName.
        CheckBox[] chkArr = new CheckBox[43];
        chkArr[0] = Chklevel1;
        chkArr[1] = Chklevel2;
        chkArr[2] = Chklevel3;
        chkArr[3] = Chklevel4;
        chkArr[4] = Chklevel5;
        chkArr[5] = Chklevel6;
        chkArr[6] = ChkDocSub;
        chkArr[7] = ChkDocTitle;
        chkArr[8] = ChkDocNo;
        chkArr[9] = ChkDocOwner;
        chkArr[10] = ChkDocClient;
        chkArr[11] = ChkDocPhyAdd;
        chkArr[12] = ChkDocOthLoc;
        chkArr[13] = ChkDocCapturer;
        chkArr[14] = ChkDocCreator;
        chkArr[15] = ChkDocPrepdt;
        chkArr[16] = ChkPertainYear;
        chkArr[17] = ChkDueDt;
        chkArr[18] = ChkDtOfFile;
        chkArr[19] = ChkDocValidity;
        chkArr[20] = ChkDocCptDt;
        chkArr[21] = ChkDocModiDt;
        chkArr[22] = ChkDocVersion;
        chkArr[23] = ChkNewVersion;
        chkArr[24] = ChkVersionUpto;

        chkArr[25] = ChkDocStatus;
        chkArr[26] = ChkDocRemark;
        chkArr[27] = ChkDocHint;
        chkArr[28] = ChkDocSrc;
        chkArr[29] = ChkDocEvnt;
        chkArr[30] = ChkDocPlace;
        chkArr[31] = ChkDocNote;
        chkArr[32] = ChkCust1;
        chkArr[33] = ChkCust2;
        chkArr[34] = ChkCust3;
        chkArr[35] = ChkRestrict;
        chkArr[36] = ChkPerDoc;
        chkArr[37] = ChkShareWith;
        chkArr[38] = ChkAutoPreview;
        chkArr[39] = ChkDocHolder;
        chkArr[40] = ChkScanSetting;
        chkArr[41] = ChkCheckinOut;
        chkArr[42] = ChkTemplate;

        // Apply-flag column names; index 20 is "DocCapDt", the same column FillPage23Data reads
        // into ChkDocCptDt.
        string[] fCheckName = new string[43];
        fCheckName[0] = "DocSec1Apply";
        fCheckName[1] = "DocSec2Apply";
        fCheckName[2] = "DocSec3Apply";
        fCheckName[3] = "DocSec4Apply";
        fCheckName[4] = "DocSec5Apply";
        fCheckName[5] = "DocSec6Apply";
        fCheckName[6] = "DocSubjectApply";
        fCheckName[7] = "DocTitleApply";
        fCheckName[8] = "DocNoApply";
        fCheckName[9] = "DocOwnerApply";
        fCheckName[10] = "DocClientApply";
        fCheckName[11] = "DocPhyAddApply";
        fCheckName[12] = "DocOthLocationApply";
        fCheckName[13] = "DocCaptureApply";
        fCheckName[14] = "DocCreatorApply";
        fCheckName[15] = "DocPrepDtApply";
        fCheckName[16] = "DocPertainPdApply";
        fCheckName[17] = "DocDueDtApply";
        fCheckName[18] = "DocFileDtApply";
        fCheckName[19] = "DocValidDtApply";
        fCheckName[20] = "DocCapDt";
        fCheckName[21] = "DocModDtApply";
        fCheckName[22] = "DocVersionApply";
        fCheckName[23] = "DocVersionNew";
        fCheckName[24] = "DocKeepVersionApply";


        fCheckName[25] = "DocStatusApply";
        fCheckName[26] = "DocStatusRemarkApply";
        fCheckName[27] = "DocKeyApply";
        fCheckName[28] = "DocSourceApply";
        fCheckName[29] = "DocEventApply";
        fCheckName[30] = "DocPlaceApply";
        fCheckName[31] = "DocNoteApply";
        fCheckName[32] = "CustField1Apply";
        fCheckName[33] = "CustField2Apply";
        fCheckName[34] = "CustField3Apply";
        fCheckName[35] = "DocRestrictFromApply";
        fCheckName[36] = "DocPersonalApply";
        fCheckName[37] = "DocShareWithApply";
        fCheckName[38] = "AutpPreview";
        fCheckName[39] = "DocHolderApply";
        fCheckName[40] = "ScanSetting";
        fCheckName[41] = "ActiveCheckinOut";
        fCheckName[42] = "ActiveDocTemplate";
        int i;
        // Checkboxes report kind 3 with their checked state, so each click saves that column at
        // once.
        for (i = 0; i < chkArr.Length; i++)
            chkArr[i].Attributes.Add("onClick", "UpdateField(3,'" + fCheckName[i] + "',this.checked);");

        // The custom-field type lists send the selected option's text, while the following lists
        // send their value; both are kind 1.
        ddlcust1.Attributes.Add("onClick", "UpdateField(1,'CustField1Type',this.options[this.selectedIndex].text);");
        ddlcust2.Attributes.Add("onClick", "UpdateField(1,'CustField2Type',this.options[this.selectedIndex].text);");
        ddlcust3.Attributes.Add("onClick", "UpdateField(1,'CustField3Type',this.options[this.selectedIndex].text);");
        DdlSeclevel.Attributes.Add("onClick", "UpdateField(1,'DocDefaultSecLevel',this.value);");
        TxtDefaultLevel.Attributes.Add("onClick", "UpdateField(1,'DocDefaultLevel',this.value);");
        DDLDefaultScreen.Attributes.Add("onClick", "UpdateField(1,'DefaultScreen',this.value);");

        // Each radio item sends a fixed code rather than its position. For example, clicking the
        // third RdYrStyle item stores '3' in DocPertainPdStyle. FillPage23Data later selects items
        // by these stored codes.
        RdoDocAcess.Items[0].Attributes.Add("onClick", "UpdateField(1,'DocAcess','1');");
        RdoDocAcess.Items[1].Attributes.Add("onClick", "UpdateField(1,'DocAcess','0');");
        RdYrStyle.Items[0].Attributes.Add("onClick", "UpdateField(1,'DocPertainPdStyle','1');");
        RdYrStyle.Items[1].Attributes.Add("onClick", "UpdateField(1,'DocPertainPdStyle','2');");
        RdYrStyle.Items[2].Attributes.Add("onClick", "UpdateField(1,'DocPertainPdStyle','3');");
        RdYrStyle.Items[3].Attributes.Add("onClick", "UpdateField(1,'DocPertainPdStyle','4');");
        RdoExpiryDt.Items[0].Attributes.Add("onClick", "UpdateField(1,'DocExpiryType','1');");
        RdoExpiryDt.Items[1].Attributes.Add("onClick", "UpdateField(1,'DocExpiryType','2');");
        RdoOnExpiry.Items[0].Attributes.Add("onClick", "UpdateField(1,'DocOnExpiry','1');");
        RdoOnExpiry.Items[1].Attributes.Add("onClick", "UpdateField(1,'DocOnExpiry','2');");
        RdoOnExpiry.Items[2].Attributes.Add("onClick", "UpdateField(1,'DocOnExpiry','3');");
        RdoAfterCptr.Items[0].Attributes.Add("onClick", "UpdateField(1,'DocAfterCapture','1');");
        RdoAfterCptr.Items[1].Attributes.Add("onClick", "UpdateField(1,'DocAfterCapture','2');");
        RdoAfterCptr.Items[2].Attributes.Add("onClick", "UpdateField(1,'DocAfterCapture','3');");

        // The handler text is appended with +=, so an askforapprove call set earlier in Page_Load
        // runs before UpdateApprov. Attribute keys on web controls ignore case, so "onClick" and
        // "onclick" name the same entry.
        ChkApproval.Attributes["onClick"] += "UpdateApprov('ActiveApproval',this.checked);";
    }
    /// <summary>
    /// Forces flag values after every save. The first statement always applies. The DMS statement
    /// runs after it, so its SmsServiceFrom=1 replaces the 2 set just before. The last statement
    /// applies only outside DMS mode when the edition is known and is not 2.
    /// </summary>
    private void UpdateData()
    {
        
        CmdText = "update tbl_DMS_MainSetup set  DocLevel2Apply= 1, DocLevel3Apply= 1, SmsServiceFrom=2 where UserId=" + tuserid;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        if (Session["STYPE"].ToString().Trim() == "DMS")
        {
            // DMS mode switches off check-in/out, versioning, client, all six security levels,
            // capture/creator, restriction, personal, share, holder and other-location fields for
            // the owner's row.
            CmdText = "update tbl_DMS_MainSetup set ActiveCheckinOut=0,DocVersionApply=0,DocClientApply=0,DocSec1Apply=0,DocSec2Apply=0,DocSec3Apply=0,DocSec4Apply=0,DocSec5Apply=0,DocSec6Apply=0,DocCaptureApply=0,DocCreatorApply=0,DocRestrictFromApply=0,DocPersonalApply=0,DocShareWithApply=0,DocHolderApply=0,SmsServiceFrom=1,DocOthLocationApply=0 where UserId=" + tuserid;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }

        if (Session["SoftEdition"] != null && Convert.ToInt32(Session["SoftEdition"]) != 2 && Session["STYPE"].ToString().Trim() != "DMS")
        {
            // Editions other than 2 outside DMS mode lose check-in/out, versioning and the six
            // security-level flags.
            CmdText = "update tbl_DMS_MainSetup set ActiveCheckinOut=0,DocVersionApply=0,DocSec1Apply=0,DocSec2Apply=0,DocSec3Apply=0,DocSec4Apply=0,DocSec5Apply=0,DocSec6Apply=0 where UserId=" + tuserid;
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }
    }
    /// <summary>
    /// Creates the minimal setup row: template on, client field on with captions 'ClientId' and
    /// 'Client Name', and title and preparation date on. Columns not listed receive whatever the
    /// table supplies for an INSERT without them. These values match what FillPage23DefaultData
    /// shows.
    /// </summary>
    private void InsertBlankRecord()
    {
        CmdText = "insert into tbl_DMS_MainSetup(UserId,ActiveDocTemplate,DocClientApply,DocClientId,DocClientNm,DocTitleApply,DocPrepDtApply) values(" + tuserid + ",1,1,'ClientId','Client Name',1,1 )";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
    }
    /// <summary>
    /// Copies every default document level for the owner, appending tuserid twice after each row's
    /// columns. Because the INSERT has no column list, tbl_DMS_DocLevel1 must have exactly the
    /// default table's columns plus two more, in that order.
    /// </summary>
    private void InsertFromDefault()
    {
        CmdText = "insert into tbl_DMS_DocLevel1 select *," + tuserid + "," + tuserid + " from tbl_DMS_DefaultDocLevel ";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
    }
    /// <summary>
    /// Seeds document levels for a new owner, then loads all of the owner's levels sorted by
    /// description and builds the tree from the rows whose ParentId is 0 downward. Finally it binds
    /// TxtDefaultLevel, a list control, from GetDocLevelTbl(userid).
    /// </summary>
    private void FillDocType()
    {
        
        CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + tuserid;
        int cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));

        // Seeding happens only when the owner has no level rows, so deleting every type makes the
        // defaults return on the next load.
        if (cnt <= 0)
            InsertFromDefault();

        // The description is aliased as Level, the column name that FillChild reads.
        CmdText = "SELECT LevelId,ParentId,LevelDescription AS Level FROM tbl_DMS_DocLevel1 where UserId=" + tuserid + " order by LevelDescription Asc";
        DataSet initDataset = new DataSet();
        if (Session["SoftLevel"].ToString() == "Express")
            initDataset = obj.GetDataSetExpress(CmdText);
        else
            initDataset = obj.GetDataSetCompact(CmdText);
        DataTable dt = initDataset.Tables[0];

        TreeDocType.Nodes.Clear();
        TreeDocType.EnableClientScript = true;
        // Only rows with ParentId 0 become roots; FillChild attaches the rest. For example, rows
        // (1,0,'Finance') and (5,1,'Invoices') give the root Finance with the child Invoices. The
        // query's alphabetical order is kept among siblings.
        for (int rows = 0; rows < dt.Rows.Count; rows++)
            if (Convert.ToInt32(dt.Rows[rows]["ParentId"].ToString()) == 0)
            {
                TreeNode node = new TreeNode(dt.Rows[rows]["Level"].ToString(), dt.Rows[rows]["LevelId"].ToString());
                node.SelectAction = TreeNodeSelectAction.SelectExpand;
                TreeDocType.Nodes.Add(node);
                FillChild(dt, node, Convert.ToInt32(dt.Rows[rows]["LevelId"].ToString()));
            }
        TreeDocType.ExpandAll();
        TxtDefaultLevel.DataSource = obj.GetDocLevelTbl(userid);
        TxtDefaultLevel.DataBind();
    }
    /// <summary>
    /// Builds the department tree. In TMPL mode counting, reading and id allocation are limited to
    /// the session's ASSID; in other modes the whole table is used. An empty result is seeded from
    /// the default department table with tuserid and ASSID appended. Nodes are ordered by DeptId,
    /// not by name.
    /// </summary>
    private void FillDepType()
    {
        CmdText = "SELECT count(*) FROM tbl_CO_DMS_DeptType ";
        if (Session["STYPE"].ToString() == "TMPL") CmdText += " where AssId=" + Session["ASSID"].ToString();
        int cnt = 0;

        cnt = Convert.ToInt32(dcs.ExecSclrQryText(CmdText));

        if (cnt <= 0)
        {
            // The seed reads Session["ASSID"] in every mode, so it must be set whenever this
            // branch runs.
            CmdText = "insert into tbl_CO_DMS_DeptType select *," + tuserid + "," + Session["ASSID"].ToString() + " from tbl_CO_DMS_DefaultDeptType ";
            cnt = dcs.ExecNonQryText(CmdText);
        }

        CmdText = "SELECT DeptId,ParentId,DeptDescription AS Deptt FROM tbl_CO_DMS_DeptType ";
        if (Session["STYPE"].ToString() == "TMPL") CmdText += " where AssId=" + Session["ASSID"].ToString();
        CmdText += " order by DeptId";
        DataSet initDataset = new DataSet();
        initDataset = dcs.FillDataset(CmdText, CommandType.Text);
        DataTable dt = initDataset.Tables[0];

        TreeDepType.Nodes.Clear();
        TreeDepType.EnableClientScript = true;
        for (int rows = 0; rows < dt.Rows.Count; rows++)
            if (Convert.ToInt32(dt.Rows[rows]["ParentId"].ToString()) == 0)
            {
                TreeNode node = new TreeNode(dt.Rows[rows]["Deptt"].ToString(), dt.Rows[rows]["DeptId"].ToString());
                node.SelectAction = TreeNodeSelectAction.SelectExpand;
                // Only root nodes get a tooltip, in the form "<DeptId>,0"; FillDepChild gives
                // child nodes none.
                node.ToolTip = dt.Rows[rows]["DeptId"].ToString() + ",0";
                TreeDepType.Nodes.Add(node);
                FillDepChild(dt, node, Convert.ToInt32(dt.Rows[rows]["DeptId"].ToString()));
            }
        TreeDepType.ExpandAll();
    }
    /// <summary>
    /// Adds every row whose ParentId equals levelid under nod, then recurses on each new child. The
    /// whole table is scanned at each node, and the ParentId links must form a tree with no cycle,
    /// because each match recurses again.
    /// </summary>
    private void FillDepChild(DataTable dt, TreeNode nod, int levelid)
    {
        if (nod == null)
            return;
        foreach (DataRow dr in dt.Rows)
            if (Convert.ToInt32(dr["ParentId"].ToString()) == levelid)
            {
                TreeNode child = new TreeNode(dr["Deptt"].ToString(), dr["DeptId"].ToString());
                child.SelectAction = TreeNodeSelectAction.SelectExpand;
                nod.ChildNodes.Add(child);
                FillDepChild(dt, child, Convert.ToInt32(dr["DeptId"].ToString()));
            }
    }
    /// <summary>
    /// Same recursion as FillDepChild but over document levels, reading the Level and LevelId
    /// columns that FillDocType's query provides.
    /// </summary>
    private void FillChild(DataTable dt, TreeNode nod, int levelid)
    {
        if (nod == null)
            return;

        foreach (DataRow dr in dt.Rows)
            if (Convert.ToInt32(dr["ParentId"].ToString()) == levelid)
            {
                TreeNode child = new TreeNode(dr["Level"].ToString(), dr["LevelId"].ToString());
                child.SelectAction = TreeNodeSelectAction.SelectExpand;
                nod.ChildNodes.Add(child);
                FillChild(dt, child, Convert.ToInt32(dr["LevelId"].ToString()));
            }
    }
    /// <summary>
    /// Loads the owner's setup row into the controls, or shows defaults when there is none. The
    /// fixed security-level descriptions are set here on every call, not read from the database.
    /// </summary>
    private void FillSetupValues()
    {
        CmdText = "SELECT * FROM tbl_DMS_MainSetup where UserId=" + tuserid;
        DataTable mytable = null;

        if (Session["SoftLevel"].ToString() == "Express")
            mytable = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            mytable = obj.GetDataSetCompact(CmdText).Tables[0];

        // This runs after the row has been read, so the row in hand may still hold old values.
        // FillPage23Data forces both checkboxes on anyway, which keeps the screen consistent with
        // the database.
        CmdText = "update tbl_DMS_MainSetup set DocTitleApply=1,DocClientApply=1 where UserId=" + tuserid;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        TxtDesc1.Text = "Document of Top Security level";
        TxtDesc2.Text = "Document of Very High Security level";
        TxtDesc3.Text = "Document of High Security level";
        TxtDesc4.Text = "Document of Low Security level";
        TxtDesc5.Text = "Document of Very Low Security level";
        TxtDesc6.Text = "Document of Nominal Security level";
        // On the first request the row can be missing, because SaveData only runs on postbacks;
        // that is the case that falls through to the defaults.
        if (mytable.Rows.Count > 0)
        {
            FillSecurityLevel(mytable.Rows[0]);
            FillPage23Data(mytable.Rows[0]);
        }
        else
        {
            FillDefaultSecurityLevel();
            FillPage23DefaultData();
        }
    }
    /// <summary>
    /// Resets the field controls to the same defaults InsertBlankRecord writes: title, preparation
    /// date and client on, with the client captions filled in. BtnReset also uses it before
    /// recreating the row.
    /// </summary>
    private void FillPage23DefaultData()
    {
        TxtTDoctype.Text = "Document Type";
        TxtDepttype.Text = "Department";
        TxtPerDoc.Text = "";
        ChkPerDoc.Checked = false;
        TxtShareWith.Text = "";
        ChkShareWith.Checked = false;
        TxtRestrict.Text = "";
        ChkRestrict.Checked = false;
        TxtDocSecLevlCptn.Text = "Security Level";
        TxtDocSub.Text = "";
        ChkDocSub.Checked = false;
        TxtDocTitle.Text = "Title of Document";
        ChkDocTitle.Checked = true;
        ChkDocPrepdt.Checked = true;
        TxtDcPdDt.Text = "";
        TxtDocCptDt.Text = "";
        ChkDocCptDt.Checked = false;
        TxtDocModiDt.Text = "";
        ChkDocModiDt.Checked = false;
        ChkPertainYear.Checked = false;
        TxtDcPerYear.Text = "";
        // Index 1 is the second item. For RdYrStyle that is the item SetAttrib maps to code '2';
        // for RdoExpiryDt it is also code '2'.
        RdoExpiryDt.SelectedIndex = 1;
        RdYrStyle.SelectedIndex = 1;
        ChkDueDt.Checked = false;
        TxtDueDt.Text = "";
        TxtDtOfFile.Text = "";
        ChkDocValidity.Checked = false;
        TxtDocValidity.Text = "";
        TxtDocCapturer.Text = "";
        ChkDocCapturer.Checked = false;
        ChkDocOwner.Checked = false;
        TxtDocOwner.Text = "";
        ChkDocPhyAdd.Checked = false;
        TxtDocNo.Text = "";
        ChkDocNo.Checked = false;
        TxtDocPhyAdd.Text = "";
        ChkDocOthLoc.Checked = false;
        TxtDocOthLoc.Text = "";
        ChkDocClient.Checked = true;
        TxtDocCreator.Text = "";
        ChkDocCreator.Checked = false;
        TxtDocClientId.Text = "ClientId";
        TxtDocClientNm.Text = "Client Name";
        TxtDocHolder.Text = "";
        ChkDocHolder.Checked = false;
        ChkDocStatus.Checked = false;
        TxtDocStatus.Text = "";
        TxtDocRemark.Text = "";
        ChkDocRemark.Checked = false;
        ChkDocSrc.Checked = false;
        TxtDocSrc.Text = "";
        TxtDocEvnt.Text = "";
        ChkDocEvnt.Checked = false;
        TxtDocPlace.Text = "";
        ChkDocPlace.Checked = false;
        TxtDocNote.Text = "";
        ChkDocNote.Checked = false;
        ChkDocHint.Checked = false;
        TxtDocHint.Text = "";
        ChkDocVersion.Checked = false;
        TxtDocVersion.Text = "Version";
        ChkNewVersion.Checked = false;
        ChkVersionUpto.Checked = false;
        // The default is to keep two versions when version limiting is enabled.
        TxtNumUpDown.Text = "2";
        ChkScanSetting.Checked = false;
        ChkApproval.Checked = false;
        ChkCust1.Checked = false;
        ChkCust2.Checked = false;
        ChkCust3.Checked = false;
        // The chained assignment runs right to left and ends with TxtTDoctype, so the "Document
        // Type" caption set at the top of this method is replaced by an empty string.
        TxtCust1.Text = TxtCust2.Text = TxtCust3.Text = TxtDocLocation.Text = TxtTDoctype.Text = "";
        ChkDtOfFile.Checked=false;
    }
    /// <summary>
    /// Copies the six security-level captions and their apply flags from the setup row; the
    /// controls keep the same numbering as the DocSecN columns.
    /// </summary>
    private void FillSecurityLevel(DataRow dr)
    {
        Txtlevel1.Text = dr["DocSec1Capt"].ToString();
        Chklevel1.Checked = dmsutil.cBool(dr["DocSec1Apply"]);

        Txtlevel2.Text = dr["DocSec2Capt"].ToString();
        Chklevel2.Checked = dmsutil.cBool(dr["DocSec2Apply"]);

        Txtlevel3.Text = dr["DocSec3Capt"].ToString();
        Chklevel3.Checked = dmsutil.cBool(dr["DocSec3Apply"]);

        Txtlevel4.Text = dr["DocSec4Capt"].ToString();
        Chklevel4.Checked = dmsutil.cBool(dr["DocSec4Apply"]);

        Txtlevel5.Text = dr["DocSec5Capt"].ToString();
        Chklevel5.Checked = dmsutil.cBool(dr["DocSec5Apply"]);

        Txtlevel6.Text = dr["DocSec6Capt"].ToString();
        Chklevel6.Checked = dmsutil.cBool(dr["DocSec6Apply"]);

    }
    /// <summary>
    /// With no setup row, all six levels are shown enabled with ordinal captions.
    /// </summary>
    private void FillDefaultSecurityLevel()
    {
        Txtlevel1.Text = "Ist Level";
        Chklevel1.Checked = true;

        Txtlevel2.Text = "IInd Level";
        Chklevel2.Checked = true;

        Txtlevel3.Text = "IIIrd Level";
        Chklevel3.Checked = true;

        Txtlevel4.Text = "IVth Level";
        Chklevel4.Checked = true;

        Txtlevel5.Text = "Vth Level";
        Chklevel5.Checked = true;

        Txtlevel6.Text = "VIth Level";
        Chklevel6.Checked = true;
    }
    /// <summary>
    /// Fills every field control from the setup row. Setting SelectedValue on a list control to a
    /// value not among its items throws, so each list assignment is wrapped and an unknown stored
    /// code leaves the current selection unchanged. The title and client flags are read but then
    /// forced on and locked, so users cannot switch those fields off.
    /// </summary>
    private void FillPage23Data(DataRow dr)
    {
        try
        {
            // TxtDefaultLevel must already be bound by FillDocType; otherwise no stored level can
            // match and the catch leaves it unselected.
            TxtDefaultLevel.SelectedValue = dr["DocDefaultLevel"].ToString();
        }
        catch
        {
        }
        try
        {
            DdlSeclevel.SelectedValue = dr["DocDefaultSecLevel"].ToString();
        }
        catch
        {
        }
        TxtTDoctype.Text = dr["DocTypeCaptn"].ToString();
        TxtDepttype.Text = dr["DocDepTypeCaptn"].ToString();
        TxtDocSecLevlCptn.Text = dr["DocSecLevlCptn"].ToString();
        ChkRestrict.Checked = dmsutil.cBool(dr["DocRestrictFromApply"]);
        TxtRestrict.Text = dr["DocRestrictFrom"].ToString();
        ChkPerDoc.Checked = dmsutil.cBool(dr["DocPersonalApply"]);
        TxtPerDoc.Text = dr["DocPersonal"].ToString();
        ChkShareWith.Checked = dmsutil.cBool(dr["DocShareWithApply"]);
        TxtShareWith.Text = dr["DocShareWith"].ToString();
        ChkDocTitle.Checked = dmsutil.cBool(dr["DocTitleApply"]);
        // Overrides the stored flag just read; the title field is always applied.
        ChkDocTitle.Checked = true;
        ChkDocTitle.Enabled = false;
        TxtDocTitle.Text = dr["DocTitleCptn"].ToString();
        ChkDocSub.Checked = dmsutil.cBool(dr["DocSubjectApply"]);
        TxtDocSub.Text = dr["DocSubject"].ToString();
        ChkDocNo.Checked = dmsutil.cBool(dr["DocNoApply"]);
        TxtDocNo.Text = dr["DocNoCptn"].ToString();
        ChkDocOwner.Checked = dmsutil.cBool(dr["DocOwnerApply"]);
        TxtDocOwner.Text = dr["DocOwnerCptn"].ToString();
        ChkDocClient.Checked = dmsutil.cBool(dr["DocClientApply"]);
        // Overrides the stored flag; the client field is always applied and cannot be unticked.
        ChkDocClient.Checked = true;
        ChkDocClient.Enabled = false;
        TxtDocClientId.Text = dr["DocClientId"].ToString();
        TxtDocClientNm.Text = dr["DocClientNm"].ToString();
        try
        {
            // RdoDocAcess holds the codes '1' and '0' that SetAttrib sends for its two items.
            RdoDocAcess.SelectedValue = dr["DocAcess"].ToString();
        }
        catch { }
        ChkDocPhyAdd.Checked = dmsutil.cBool(dr["DocPhyAddApply"]);
        TxtDocPhyAdd.Text = dr["DocPhyAddFileNo"].ToString();
        TxtDocLocation.Text = dr["DocPhyAddLocation"].ToString();
        ChkDocOthLoc.Checked = dmsutil.cBool(dr["DocOthLocationApply"]);
        TxtDocOthLoc.Text = dr["DocOthLocationCptn"].ToString();
        ChkDocCreator.Checked = dmsutil.cBool(dr["DocCreatorApply"]);
        TxtDocCreator.Text = dr["DocCreator"].ToString();
        ChkDocCapturer.Checked = dmsutil.cBool(dr["DocCaptureApply"]);
        TxtDocCapturer.Text = dr["DocCaptureBy"].ToString();
        ChkDocHolder.Checked = dmsutil.cBool(dr["DocHolderApply"]);
        TxtDocHolder.Text = dr["DocHolder"].ToString();
        ChkDocPrepdt.Checked = dmsutil.cBool(dr["DocPrepDtApply"]);
        TxtDcPdDt.Text = dr["DocPrepDtCptn"].ToString();
        ChkPertainYear.Checked = dmsutil.cBool(dr["DocPertainPdApply"]);
        TxtDcPerYear.Text = dr["DocPertainPdCaptn"].ToString();
        ChkDueDt.Checked = dmsutil.cBool(dr["DocDueDtApply"]);
        TxtDueDt.Text = dr["DocDueDtCptn"].ToString();
        // The stored style is one of the codes '1' to '4' that SetAttrib sends for the four
        // RdYrStyle items.
        try
        {
            RdYrStyle.SelectedValue = dr["DocPertainPdStyle"].ToString();
        }
        catch
        {
        }
        ChkDtOfFile.Checked = dmsutil.cBool(dr["DocFileDtApply"]);
        TxtDtOfFile.Text = dr["DocFileDtCptn"].ToString();
        ChkDocValidity.Checked = dmsutil.cBool(dr["DocValidDtApply"]);
        TxtDocValidity.Text = dr["DocValidDtCptn"].ToString();
        try
        {
            RdoExpiryDt.SelectedValue = dr["DocExpiryType"].ToString();
        }
        catch
        {
        }
        try
        {
            RdoOnExpiry.SelectedValue = dr["DocOnExpiry"].ToString();
        }
        catch
        {
        }
        // The capture-date flag column is DocCapDt, not a ...Apply name; SetAttrib writes it back
        // under the same name.
        ChkDocCptDt.Checked = dmsutil.cBool(dr["DocCapDt"]);
        TxtDocCptDt.Text = dr["DocCaptureDtCptn"].ToString();
        ChkDocModiDt.Checked = dmsutil.cBool(dr["DocModDtApply"]);
        TxtDocModiDt.Text = dr["DocModDtCptn"].ToString();
        ChkDocVersion.Checked = dmsutil.cBool(dr["DocVersionApply"]);
        TxtDocVersion.Text = dr["DocVersionCptn"].ToString();
        ChkNewVersion.Checked = dmsutil.cBool(dr["DocVersionNew"]);
        ChkVersionUpto.Checked = dmsutil.cBool(dr["DocKeepVersionApply"]);
        // Shows the number of versions to keep, stored as text from TxtNumUpDown.
        TxtNumUpDown.Text = dr["DocKeepVersionNos"].ToString();
        try
        {
            RdoAfterCptr.SelectedValue = dr["DocAfterCapture"].ToString();
        }
        catch
        {
        }
        ChkDocStatus.Checked = dmsutil.cBool(dr["DocStatusApply"]);
        TxtDocStatus.Text = dr["DocStatusCptn"].ToString();
        ChkDocRemark.Checked = dmsutil.cBool(dr["DocStatusRemarkApply"]);
        TxtDocRemark.Text = dr["DocStatusRemark"].ToString();
        ChkDocHint.Checked = dmsutil.cBool(dr["DocKeyApply"]);
        TxtDocHint.Text = dr["DocKeyCptn"].ToString();
        ChkDocSrc.Checked = dmsutil.cBool(dr["DocSourceApply"]);
        TxtDocSrc.Text = dr["DocSourceCptn"].ToString();
        ChkDocEvnt.Checked = dmsutil.cBool(dr["DocEventApply"]);
        TxtDocEvnt.Text = dr["DocEvent"].ToString();
        ChkDocPlace.Checked = dmsutil.cBool(dr["DocPlaceApply"]);
        TxtDocPlace.Text = dr["DocPlace"].ToString();
        ChkDocNote.Checked = dmsutil.cBool(dr["DocNoteApply"]);
        TxtDocNote.Text = dr["DocNote"].ToString();
        TxtCust1.Text = dr["CustField1Cptn"].ToString();
        ChkCust1.Checked = dmsutil.cBool(dr["CustField1Apply"]);
        try
        {
            ddlcust1.SelectedValue = dr["CustField1Type"].ToString();
        }
        catch
        {
        }
        TxtCust2.Text = dr["CustField2Cptn"].ToString();
        ChkCust2.Checked = dmsutil.cBool(dr["CustField2Apply"]);
        try
        {
            ddlcust2.SelectedValue = dr["CustField2Type"].ToString();
        }
        catch
        {
        }
        TxtCust3.Text = dr["CustField3Cptn"].ToString();
        ChkCust3.Checked = dmsutil.cBool(dr["CustField3Apply"]);
        try
        {
            ddlcust3.SelectedValue = dr["CustField3Type"].ToString();
        }
        catch
        {
        }
        TxtDefaultSearch.Text = dr["DefaultSearch"].ToString();
        TxtDefaultCapture.Text = dr["DefaultCapture"].ToString();
        ChkAutoPreview.Checked = dmsutil.cBool(dr["AutpPreview"]);
        try
        {
            DDLDefaultScreen.SelectedValue = dr["DefaultScreen"].ToString();
        }
        catch
        {
        }

        ChkScanSetting.Checked = dmsutil.cBool(dr["ScanSetting"]);
        ChkCheckinOut.Checked = dmsutil.cBool(dr["ActiveCheckinOut"]);
        // Shows the approval flag saved through UpdateApprov rather than UpdateField.
        ChkApproval.Checked = dmsutil.cBool(dr["ActiveApproval"]);
        ChkTemplate.Checked = dmsutil.cBool(dr["ActiveDocTemplate"]);

        try
        {
            // UpdateData sets SmsServiceFrom on every postback (to 2, or to 1 in DMS mode), so
            // this selection reflects those forced values after any save.
            RdoSMS.SelectedValue = dr["SmsServiceFrom"].ToString();
        }
        catch
        {
        }
    }
    /// <summary>
    /// Stores the selected level id in a hidden field for client script and re-expands the tree,
    /// because selecting a node with SelectExpand can change its expansion state.
    /// </summary>
    protected void TreeDocType_SelectedNodeChanged(object sender, EventArgs e)
    {
        TreeNode n = TreeDocType.SelectedNode;
        HdnDoctype.Value = n.Value;
        TreeDocType.ExpandAll();
    }
    /// <summary>
    /// Same as the document-type handler, for the department tree and its hidden field.
    /// </summary>
    protected void TreeDepType_SelectedNodeChanged(object sender, EventArgs e)
    {
        TreeNode n = TreeDepType.SelectedNode;
        HdnDeptype.Value = n.Value;
        TreeDepType.ExpandAll();
    }
    /// <summary>
    /// Runs after Page_Load's SaveData. It resets the controls and ticks the template box to match
    /// the ActiveDocTemplate=1 that the new row will hold. It then deletes the owner's setup row
    /// and removes unused department types. The second SaveData finds no row, inserts a blank one
    /// and re-applies the forced flags, and the document tree is rebuilt.
    /// </summary>
    protected void BtnReset_Click(object sender, EventArgs e)
    {
        FillPage23DefaultData();
        ChkTemplate.Checked = true;
        CmdText = "delete FROM tbl_DMS_MainSetup where UserId=" + tuserid.ToString();
        obj.UpdateDataExpress(CmdText);

        DeleteUnUsedDepType();

        SaveData();
        FillDocType();
        TxtDocType.Focus();
    }
    /// <summary>
    /// Builds its own connection and recomputes the owner id locally, with the same mode rules as
    /// Page_Load; both locals hide the fields of the same names. Session["UserId"] is parsed as a
    /// 16-bit integer, so values above 32767 make Convert.ToInt16 throw OverflowException.
    /// </summary>
    private void DeleteUnUsedDepType()
    {
        dataConnSQL dcs = new dataConnSQL(12, 0);
        int UserID = Convert.ToInt16(Session["UserId"].ToString());
        int tuserid;
        if (HttpContext.Current.Session["STYPE"].ToString() == "DMS")
            tuserid = UserID;
        else if (HttpContext.Current.Session["STYPE"].ToString() == "TMPL")
            tuserid = Convert.ToInt32(HttpContext.Current.Session["ParentId"].ToString());
        else
            tuserid = 1;

        // Calls the stored procedure with parameter names given as one '~'-joined string, followed
        // by tuserid and the reset marker "Y" as values.
        dcs.ExecNonQry("usp_dms_DeleteUnUsedDocType", "@tuserid~@Reset", tuserid, "Y");
    }
    /// <summary>
    /// Starts adding a top-level document type: records the mode "Root" for BtnOk_Click, locks the
    /// main form through Contant and opens the description panel.
    /// </summary>
    protected void BtnAddRoot_Click(object sender, EventArgs e)
    {
        TxtDocType.Text = "";
        Session["AddType"] = "Root";
        Label18.Text = "Enter Document Type Description";
        Contant.Disabled = true;
        divDocdesc.Visible = true;
        TxtDocType.Focus();
    }
    /// <summary>
    /// Same as adding a root document type, but with the mode "RootDpt" so BtnOk_Click writes to
    /// the department table.
    /// </summary>
    protected void BtnAddDptRoot_Click(object sender, EventArgs e)
    {
        TxtDocType.Text = "";
        Session["AddType"] = "RootDpt";
        Label18.Text = "Enter Department Description";
        Contant.Disabled = true;
        divDocdesc.Visible = true;
        TxtDocType.Focus();
    }
    /// <summary>
    /// Closes the entry panel without saving and reloads the setup controls from the database.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        Contant.Disabled = false;
        divDocdesc.Visible = false;
        FillSetupValues();
    }
    /// <summary>
    /// Returns the next LevelId for this owner: the owner's maximum plus 1, or 1 when the owner has
    /// no rows (the CASE turns NULL into 0). For example, a maximum of 12 returns 13. Ids are
    /// counted per owner, so different owners can reuse the same numbers.
    /// </summary>
    private int GetMaxid()
    {
        CmdText = "SELECT CASE WHEN MAX(LevelId) IS NULL THEN 0 ELSE MAX(LevelId) END FROM tbl_DMS_DocLevel1 where UserId=" + tuserid;
        int cnt = 0;
        if (Session["SoftLevel"].ToString() == "Express")
            cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        if (cnt <= 0)
            cnt = 1;
        else
            cnt = cnt + 1;
        return cnt;
    }
    /// <summary>
    /// Returns the next DeptId in the same way as GetMaxid, but over the whole department table, or
    /// only the session's ASSID rows in TMPL mode.
    /// </summary>
    private int GetDptMaxid()
    {
        CmdText = "SELECT CASE WHEN MAX(DeptId) IS NULL THEN 0 ELSE MAX(DeptId) END FROM tbl_CO_DMS_DeptType ";
        if (Session["STYPE"].ToString() == "TMPL") CmdText += " where AssId=" + Session["ASSID"].ToString();
        int cnt = 0;
        cnt = Convert.ToInt32(dcs.ExecSclrQryText(CmdText));
        if (cnt <= 0)
            cnt = 1;
        else
            cnt = cnt + 1;
        return cnt;
    }
    /// <summary>
    /// Saves the entry panel according to Session["AddType"]. Document-type modes write through obj
    /// and department modes through dcs. Child rows take the selected node's value as ParentId,
    /// roots take 0, and modify updates the selected node's description. Single quotes are doubled
    /// for the SQL literal, so O'Neil is stored from 'O''Neil'. Blank text saves nothing but still
    /// closes the panel.
    /// </summary>
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        if (TxtDocType.Text.Trim() != "")
        {
            int id = 0;
            // Session["AddType"] is set by the Add and Modify buttons; if it were missing,
            // ToString would throw here.
            if (Session["AddType"].ToString() == "Modify" || Session["AddType"].ToString() == "Child" || Session["AddType"].ToString() == "Root")
            {
                // Modify leaves id at 0, because the update locates the row by the selected node's
                // value instead.
                if (Session["AddType"].ToString() != "Modify")
                    id = GetMaxid();

                if (Session["AddType"].ToString() == "Child")
                    CmdText = "INSERT INTO tbl_DMS_DocLevel1(LevelId,ParentId,LevelDescription,UserId) VALUES(" + id + "," + TreeDocType.SelectedNode.Value + ",'" + TxtDocType.Text.Replace("'", "''") + "'," + tuserid + " )";
                else if (Session["AddType"].ToString() == "Modify")
                    CmdText = "update tbl_DMS_DocLevel1 set LevelDescription ='" + TxtDocType.Text.Replace("'", "''") + "' where LevelId=" + TreeDocType.SelectedNode.Value + " and UserId=" + tuserid;
                else
                    CmdText = "INSERT INTO tbl_DMS_DocLevel1(LevelId,ParentId,LevelDescription,UserId) VALUES(" + id + ",0,'" + TxtDocType.Text.Replace("'", "''") + "'," + tuserid + ")";
                if (Session["SoftLevel"].ToString() == "Express")
                    obj.UpdateDataExpress(CmdText);
                else
                    obj.UpdateDataCompact(CmdText);
                // Rebuilding the tree shows the change and re-binds the default-level list.
                FillDocType();
            }
            else if (Session["AddType"].ToString() == "ModifyDpt" || Session["AddType"].ToString() == "ChildDpt" || Session["AddType"].ToString() == "RootDpt")
            {
                if (Session["AddType"].ToString() != "ModifyDpt")
                    id = GetDptMaxid();

                if (Session["AddType"].ToString() == "ChildDpt")
                    CmdText = "INSERT INTO tbl_CO_DMS_DeptType(DeptId,ParentId,DeptDescription,UserId,AssId) VALUES(" + id + "," + TreeDepType.SelectedNode.Value + ",'" + TxtDocType.Text.Replace("'", "''") + "'," + tuserid + "," + Session["ASSID"].ToString() + " )";
                else if (Session["AddType"].ToString() == "ModifyDpt")
                {
                    // Outside TMPL mode the rename matches the DeptId across all rows of the
                    // table.
                    CmdText = "update tbl_CO_DMS_DeptType set DeptDescription ='" + TxtDocType.Text.Replace("'", "''") + "' where DeptId=" + TreeDepType.SelectedNode.Value;
                    if (Session["STYPE"].ToString() == "TMPL") CmdText += " and AssId=" + Session["ASSID"].ToString();
                }
                else
                    CmdText = "INSERT INTO tbl_CO_DMS_DeptType(DeptId,ParentId,DeptDescription,UserId,AssId) VALUES(" + id + ",0,'" + TxtDocType.Text.Replace("'", "''") + "'," + tuserid + "," + Session["ASSID"].ToString() + ")";
                dcs.ExecNonQryText(CmdText);
                FillDepType();
            }
        }
        // Closing the panel and reloading values happens whatever the mode and even when nothing
        // was saved.
        Contant.Disabled = false;
        divDocdesc.Visible = false;
        FillSetupValues();
    }
    /// <summary>
    /// Opens the panel for a child type after checking the selection. The reserved -1 node cannot
    /// take children, an empty SelectedValue means nothing is selected, and a node at depth 2 (root
    /// 0, child 1, grandchild 2) cannot take children. So new nodes go under depth 0 or 1.
    /// </summary>
    protected void BtnAddChild_Click(object sender, EventArgs e)
    {
        TxtDocType.Text = "";
        if (TreeDocType.SelectedValue == "-1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Sub Level under this Document Type cannot be added');", true);
            return;
        }
        // This check must come before the Depth test below, because with no selection SelectedNode
        // is null and reading Depth would throw.
        if (TreeDocType.SelectedValue == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please Select a Document Type.');", true);
            return;
        }
        if (TreeDocType.SelectedNode.Depth == 2)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Sub Level under this Level cannot be added. Only Two Level are allowed.');", true);
            return;
        }
        if (TreeDocType.SelectedValue == "" || TreeDocType.SelectedValue == "-1" ||TreeDocType.SelectedValue==null ||
        TreeDocType.SelectedNode.Depth == 2)
            return;
        Session["AddType"] = "Child";
        Label18.Text = "Enter Document Type Description";
        Contant.Disabled = true;
        divDocdesc.Visible = true;
        TxtDocType.Focus();
    }
    /// <summary>
    /// Department version of adding a child, with the same -1, no-selection and depth-2 checks,
    /// then the mode "ChildDpt".
    /// </summary>
    protected void BtnAddDptChild_Click(object sender, EventArgs e)
    {
        TxtDocType.Text = "";
        if (TreeDepType.SelectedValue == "-1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Sub Level under this Department cannot be added');", true);
            return;
        }
        if (TreeDepType.SelectedValue == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please Select a Department.');", true);
            return;
        }
        if (TreeDepType.SelectedNode.Depth == 2)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Sub Level under this Level cannot be added. Only Two Level are allowed.');", true);
            return;
        }
        if (TreeDepType.SelectedValue == "" || TreeDepType.SelectedValue == "-1" ||TreeDepType.SelectedValue==null ||
        TreeDepType.SelectedNode.Depth == 2)
            return;
        Session["AddType"] = "ChildDpt";
        Label18.Text = "Enter Department Description";
        Contant.Disabled = true;
        divDocdesc.Visible = true;
        TxtDocType.Focus();
    }
    /// <summary>
    /// Deletes the selected document type only if no document uses it. In TMPL mode usage is
    /// counted within the session's ASSID and parent user, in DMS mode for the signed-in user, and
    /// otherwise across all documents. The delete removes the selected row and every row whose
    /// ParentId is that row, within the owner's rows.
    /// </summary>
    protected void BtnDelChild_Click(object sender, EventArgs e)
    {
        if (TreeDocType.SelectedValue == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please Select a Document Type to Delete.');", true);
            return;
        }
        else if (TreeDocType.SelectedValue != "" && TreeDocType.SelectedValue != "-1")
        {
            CmdText = "SELECT count(*) FROM tbl_DMS_DocumentMain where Doc_Type=" + TreeDocType.SelectedNode.Value;
            if (Session["STYPE"].ToString() == "TMPL")
                CmdText += " and Doc_AssId=" + Session["ASSID"].ToString()+
                    " and Doc_UserId=" + Session["ParentId"].ToString();
            else if (Session["STYPE"].ToString() == "DMS")
                CmdText += " and Doc_UserId=" + userid.ToString();
            int cnt = 0;
            if (Session["SoftLevel"].ToString() == "Express")
                cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            // A single referencing document blocks the delete, and the tree is then left as it
            // was.
            if (cnt > 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('This Document Type is used some where in the Software,So first remove its dependent Document (s) to delete it');", true);
                return;
            }
            CmdText = "delete from tbl_DMS_DocLevel1 WHERE UserId=" + tuserid + " and (LevelId=" + TreeDocType.SelectedNode.Value + " OR ParentId=" + TreeDocType.SelectedNode.Value + ")";
            if (Session["SoftLevel"].ToString() == "Express")
                obj.UpdateDataExpress(CmdText);
            else
                obj.UpdateDataCompact(CmdText);
        }
        else if (TreeDocType.SelectedValue == "-1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('This Document Type cannot be deleted');", true);
            return;
        }
        // Reached only after a delete, or when the selection matched none of the branches above;
        // the tree is rebuilt from the database.
        FillDocType();
    }
    /// <summary>
    /// Department version of the delete. Usage is checked against Doc_DepttLevel with the same mode
    /// scoping. In TMPL mode the delete is limited to the session's ASSID; in other modes it
    /// removes matching DeptId or ParentId rows across the table.
    /// </summary>
    protected void BtnDelDptChild_Click(object sender, EventArgs e)
    {
        if (TreeDepType.SelectedValue == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please Select a Department to Delete.');", true);
            return;
        }
        else if (TreeDepType.SelectedValue != "" && TreeDepType.SelectedValue != "-1")
        {
            CmdText = "SELECT count(*) FROM tbl_DMS_DocumentMain where Doc_DepttLevel=" + TreeDepType.SelectedNode.Value;
            if (Session["STYPE"].ToString() == "TMPL")
                CmdText += " and Doc_AssId=" + Session["ASSID"].ToString()+
                    " and Doc_UserId=" + Session["ParentId"].ToString();
            else if (Session["STYPE"].ToString() == "DMS")
                CmdText += " and Doc_UserId=" + userid.ToString();
            int cnt = 0;
            if (Session["SoftLevel"].ToString() == "Express")
                cnt = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
            else
                cnt = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
            if (cnt > 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('This Department is used some where in the Software,So first remove its dependent Document (s) to delete it');", true);
                return;
            }
            CmdText = "delete from tbl_CO_DMS_DeptType WHERE DeptId=" + TreeDepType.SelectedNode.Value + " OR ParentId=" + TreeDepType.SelectedNode.Value;
            if (Session["STYPE"].ToString() == "TMPL")
                CmdText = "delete from tbl_CO_DMS_DeptType WHERE AssId=" + Session["ASSID"].ToString() +
                    " and (DeptId=" + TreeDepType.SelectedNode.Value + " OR ParentId=" + TreeDepType.SelectedNode.Value + ")";
            dcs.ExecNonQryText(CmdText);
        }
        else if (TreeDepType.SelectedValue == "-1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('This Department cannot be deleted');", true);
            return;
        }
        FillDepType();
    }
    /// <summary>
    /// Opens the panel pre-filled with the selected type's current name and records the mode
    /// "Modify". The empty and -1 selections are refused with a message first.
    /// </summary>
    protected void BtnModiChild_ServerClick(object sender, EventArgs e)
    {
        TxtDocType.Text = "";
        if (TreeDocType.SelectedValue == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please Select a Document Type to Modify.');", true);
            return;
        }
        else if (TreeDocType.SelectedValue == "-1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('This Document Type cannot be modified');", true);
            return;
        }
        if (TreeDocType.SelectedValue == "" || TreeDocType.SelectedValue == "-1" ||TreeDocType.SelectedValue==null)
            return;
        TxtDocType.Text = TreeDocType.SelectedNode.Text;
        Session["AddType"] = "Modify";
        Label18.Text = "Enter Document Type Description";
        Contant.Disabled = true;
        divDocdesc.Visible = true;
        TxtDocType.Focus();
    }
    /// <summary>
    /// Department version of modify: pre-fills the current name and records "ModifyDpt" for
    /// BtnOk_Click.
    /// </summary>
    protected void BtnModiDptChild_ServerClick(object sender, EventArgs e)
    {
        TxtDocType.Text = "";
        if (TreeDepType.SelectedValue == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('Please Select a Department to Modify.');", true);
            return;
        }
        else if (TreeDepType.SelectedValue == "-1")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "JsMessage", "alert('This Department cannot be modified');", true);
            return;
        }
        if (TreeDepType.SelectedValue == "" || TreeDepType.SelectedValue == "-1" ||TreeDepType.SelectedValue==null)
            return;
        TxtDocType.Text = TreeDepType.SelectedNode.Text;
        Session["AddType"] = "ModifyDpt";
        Label18.Text = "Enter Department Description";
        Contant.Disabled = true;
        divDocdesc.Visible = true;
        TxtDocType.Focus();
    }
}
