/*
 * Backs a page that lists document templates in a grid and shows one template's defaults in a form
 * panel whose rows are shown, hidden, captioned and numbered from a single main-setup row.
 * Page_Load checks the session and permissions, then on every request rebuilds the form from the
 * setup row via SetAsPerSetup and wires client handlers via SetAttrib. The grid is bound by
 * SetGridProperties on the first request and again after an add, a delete or a Modify toggle.
 * Clicking a grid row records its index in a hidden field and clicks a hidden button, whose
 * handler loads that template into the form with LoadData. All SQL text built here passes through
 * the shared CmdText field to the Express or Compact methods of one dmsutil instance, chosen at
 * each call from Session["SoftLevel"].
 */
using System;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using System.Data.OleDb;
using Excel;

public partial class MelveVo_ITE : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    string _connectionString = dmsutil.GetConString();
    /// <summary>
    /// Shared data-access instance. Every query and update built in this page goes through its
    /// GetDataSet or UpdateData methods, using the Express variant when Session["SoftLevel"] is
    /// "Express" and the Compact variant otherwise.
    /// </summary>
    dmsutil obj = new dmsutil();

    #region Variable Declaration
    public int Srno;
    /// <summary>
    /// Set from Session["UserId"] in Page_Load before any query runs, so every method that filters
    /// by UserId relies on Page_Load having run first.
    /// </summary>
    int userid;
    /// <summary>
    /// Rows last bound to Grd. Grd_RowDataBound reads TblGrd.Rows[e.Row.RowIndex], so TblGrd must
    /// be assigned in the same request before Grd.DataBind, which SetGridProperties does.
    /// </summary>
    DataTable TblGrd;
    /// <summary>
    /// Single SQL buffer reused by every method. A nested call overwrites it, which is why
    /// GetSetupData saves and restores it around InsertBlankRecord.
    /// </summary>
    string CmdText;
    /// <summary>
    /// Read from the "UserLavel" session key, or 0 when that key is absent.
    /// </summary>
    int userlevel;
    #endregion Variable Declaration

    /// <summary>
    /// Typed view of the request's profile, cast to DefaultProfile; the new modifier hides the base
    /// Page member.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Returns the HttpApplication serving the current request, taken from the page's context.
    /// </summary>
    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #region Page Load Event

    /// <summary>
    /// Runs on every request, before the click handlers. Order matters here: the session and
    /// permission checks can end the request by redirect, and SetAsPerSetup must rebuild ddl1's
    /// items before SetGridProperties calls LoadData. LoadData selects a stored value in ddl1, and
    /// a value not yet in the list is not selected.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Response.Redirect with only a URL ends the response, so nothing below runs for a request
        // that has no UserId in session.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");
        if (Session["UserLavel"] != null)
            userlevel = Convert.ToInt32(Session["UserLavel"].ToString());
        else
            userlevel = 0;

        Response.Cache.SetCacheability(HttpCacheability.Server);

        userid = Convert.ToInt32(Session["UserId"]);

        // When UserPermission.GetSw(20, DMS) is false, the user is sent to SetupDefault.aspx
        // instead of seeing this page.
        if (UserPermission.GetSw(20, (int)CalriMex.CommFunctions.sSoftwares.DMS) == false)
        {
            Response.Redirect("SetupDefault.aspx");
            return;
        }

        // List sources are bound only on the first request and are not rebound on postbacks. The
        // department list is filled only when the session type is not DMS; for DMS sessions
        // SetAsPerSetup hides the department row.
        if (!IsPostBack)
        {
            DDLSecuLvl.DataSource = new dmsutil().GetDocLevelTbl(userid);
            DDLSecuLvl.DataBind();

            if (Session["STYPE"].ToString() != "DMS")
            {
                DDLDeptType.DataSource = new dmsutil().GetDepTypeTbl(userid);
                DDLDeptType.DataBind();
            }
        }



        // Runs on every request, postbacks included. It recreates ddl1's items and resets most
        // checkboxes, so the handlers that run afterwards reload the current template with
        // LoadData to restore them.
        SetAsPerSetup();

        // Grid binding and first-row selection happen here only on the first request. Later
        // rebinding is done by the add, delete and Modify handlers.
        if (!IsPostBack)
            SetGridProperties(false);

        // Re-attaches the client-side field update handlers on every request.
        SetAttrib();
        if (UserPermission.GetSw(20, (int)CalriMex.CommFunctions.sSoftwares.DMS) == false)
        {
            A2.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            LnkModify.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        // Without permission switch 21, the delete link A3 shows an alert and cancels its click
        // instead of posting back.
        if (UserPermission.GetSw(21, (int)CalriMex.CommFunctions.sSoftwares.DMS) == false)
            A3.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
    }
    #endregion Page Load Event

    #region SetAttrib()
    /// <summary>
    /// Wires each form control to client script. Every editable control calls UpdateField with a
    /// kind code and the tbl_DMS_Template column it maps to; these are the same column names
    /// LoadData reads and SaveData writes. Kind 1 is used for ddl1 and the radio items, kind 2 for
    /// text boxes and dropdown values, and kind 3 for checkboxes, which pass this.checked. Text
    /// fields and dropdowns also call UpdateHidden with their current value on focus.
    /// </summary>
    private void SetAttrib()
    {
        // The master page must contain an anchor with this ID. It is styled as the selected link
        // and its click is cancelled, so it does not navigate while this page is shown.
        HtmlAnchor anc1 = (HtmlAnchor)Page.Master.FindControl("lnkITemplate");

        anc1.Attributes["class"] = "selectedLink linkk2";
        anc1.Attributes.Add("onClick", "return false;");

        // ddl1 sends its numeric value with kind 1. SetAsPerSetup builds its items with values 0
        // to 6.
        ddl1.Attributes.Add("onClick", "UpdateField(1,'temp_DefaultSecLevel',this.value);");


        DDLSecuLvl.Attributes.Add("onClick", "UpdateField(2,'temp_DefaultLevel',this.value);");
        DDLDeptType.Attributes.Add("onClick", "UpdateField(2,'temp_DefaultDept',this.value);");

        // Each onFocus UpdateHidden call hands the client the value the field holds before
        // editing. This happens ahead of the UpdateField call that fires when the field is left or
        // clicked.
        DDLSecuLvl.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        DDLDeptType.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        chkRestFrom.Attributes.Add("onClick", "UpdateField(3,'temp_DocRestrictFromApply',this.checked);");
        ChkPerDoc.Attributes.Add("onClick", "UpdateField(3,'temp_DocPersonalApply',this.checked);");
        ChkShareWith.Attributes.Add("onClick", "UpdateField(3,'temp_DocShareWithApply',this.checked);");
        ChkDocTile.Attributes.Add("onClick", "UpdateField(3,'temp_DocTitleApply',this.checked);");
        ChkDocSubject.Attributes.Add("onClick", "UpdateField(3,'temp_DocSubjectApply',this.checked);");
        ChkDocNo.Attributes.Add("onClick", "UpdateField(3,'temp_DocNoApply',this.checked);");
        ChkDocOwner.Attributes.Add("onClick", "UpdateField(3,'temp_DocOwnerApply',this.checked);");


        // Text boxes send their value from onbeforedeactivate, the event raised as the field is
        // about to lose focus, rather than on each keystroke.
        TxtDefaultOwner.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocDefaultOwner',this.value);");
        TxtDefaultOwner.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        ChkClientDetail.Attributes.Add("onClick", "UpdateField(3,'temp_DocClientApply',this.checked);");
        ChkDirectAcess.Attributes.Add("onClick", "UpdateField(3,'temp_DocAcessApply',this.checked);");

        // Radio items send the literal values '1' and '0'. These are the same strings LoadData
        // selects from the temp_DocAcess flag.
        RdoDocAcess.Items[0].Attributes.Add("onClick", "UpdateField(1,'temp_DocAcess','1');");
        RdoDocAcess.Items[1].Attributes.Add("onClick", "UpdateField(1,'temp_DocAcess','0');");


        ChkPhyAdd.Attributes.Add("onClick", "UpdateField(3,'temp_DocPhyAddApply',this.checked);");
        ChkOthLoc.Attributes.Add("onClick", "UpdateField(3,'temp_DocOthLocationApply',this.checked);");


        ChkDocCreator.Attributes.Add("onClick", "UpdateField(3,'temp_DocCreatorApply',this.checked);");
        ChkDocCapturer.Attributes.Add("onClick", "UpdateField(3,'temp_DocCaptureApply',this.checked);");
        ChkDocHolder.Attributes.Add("onClick", "UpdateField(3,'temp_DocHolderApply',this.checked);");


        ChkDocPrepDt.Attributes.Add("onClick", "UpdateField(3,'temp_DocPrepDtApply',this.checked);");
        ChkDocPerYr.Attributes.Add("onClick", "UpdateField(3,'temp_DocPertainPdApply',this.checked);");

        // The four year-style items send '1' to '4' by position. LoadData and SetAsPerSetup select
        // RdYrStyle by these same strings, so the item order in the markup must match.
        RdYrStyle.Items[0].Attributes.Add("onClick", "UpdateField(1,'temp_DocPertainPdStyle','1');");
        RdYrStyle.Items[1].Attributes.Add("onClick", "UpdateField(1,'temp_DocPertainPdStyle','2');");
        RdYrStyle.Items[2].Attributes.Add("onClick", "UpdateField(1,'temp_DocPertainPdStyle','3');");
        RdYrStyle.Items[3].Attributes.Add("onClick", "UpdateField(1,'temp_DocPertainPdStyle','4');");



        ChkDuedt.Attributes.Add("onClick", "UpdateField(3,'temp_DocDueDtApply',this.checked);");
        ChkDtofFile.Attributes.Add("onClick", "UpdateField(3,'temp_DocFileDtApply',this.checked);");
        ChkDocValidity.Attributes.Add("onClick", "UpdateField(3,'temp_DocValidDtApply',this.checked);");


        // This checkbox maps to temp_DocCapDt, without the Apply suffix the other checkboxes use;
        // LoadData and SaveData use the same column name.
        ChkCaptureDt.Attributes.Add("onClick", "UpdateField(3,'temp_DocCapDt',this.checked);");
        ChkDocModDt.Attributes.Add("onClick", "UpdateField(3,'temp_DocModDtApply',this.checked);");

        ChkDocStatus.Attributes.Add("onClick", "UpdateField(3,'temp_DocStatusApply',this.checked);");
        ChkDocKey.Attributes.Add("onClick", "UpdateField(3,'temp_DocKeyApply',this.checked);");
        ChkDocSource.Attributes.Add("onClick", "UpdateField(3,'temp_DocSourceApply',this.checked);");
        ChkDocEvent.Attributes.Add("onClick", "UpdateField(3,'temp_DocEventApply',this.checked);");
        ChkDocPlace.Attributes.Add("onClick", "UpdateField(3,'temp_DocPlaceApply',this.checked);");
        ChkDocNote.Attributes.Add("onClick", "UpdateField(3,'temp_DocNoteApply',this.checked);");

        ChkCustom1.Attributes.Add("onClick", "UpdateField(3,'temp_CustField1Apply',this.checked);");
        ChkCustom2.Attributes.Add("onClick", "UpdateField(3,'temp_CustField2Apply',this.checked);");
        ChkCustom3.Attributes.Add("onClick", "UpdateField(3,'temp_CustField3Apply',this.checked);");


        // Name, alias and description of the template, the three values also shown as columns in
        // the grid.
        TxtTempName.Attributes.Add("onbeforedeactivate", "UpdateField(2,'Temp_DocType',this.value);");
        TxtAlias.Attributes.Add("onbeforedeactivate", "UpdateField(2,'Temp_Docalias',this.value);");
        TxtDesc.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_desc',this.value);");

        TxtTempName.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        TxtAlias.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        TxtDesc.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaltSubject.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocSubjectDefault',this.value);");
        TxtDefaltSubject.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocNo.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocNoDefault',this.value);");
        TxtDefaultDocNo.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultClient.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocClientDefault',this.value);");
        TxtDefaultClient.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultPhyAdd.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocPhyAddDefault',this.value);");
        TxtDefaultPhyAdd.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultOthLoc.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocOthLocationDefault',this.value);");
        TxtDefaultOthLoc.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocCreator.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocCreatorDefault',this.value);");
        TxtDefaultDocCreator.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        TxtDefaultDocCapturer.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocCapturerDefault',this.value);");
        TxtDefaultDocCapturer.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocHolder.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocHolderDefault',this.value);");
        TxtDefaultDocHolder.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        // These dropdowns use onClick, so a value is sent each time the list is clicked, not only
        // when the selection changes.
        DDLValidity1.Attributes.Add("onClick", "UpdateField(2,'temp_DocValidDtDefault',this.value);");
        DDLStatus1.Attributes.Add("onClick", "UpdateField(2,'temp_DocStatusDefault',this.value);");

        DDLValidity1.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        DDLStatus1.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocKey.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocKeyDefault',this.value);");
        TxtDefaultDocKey.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocSource.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocSourceDefault',this.value);");
        TxtDefaultDocSource.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocEvent.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocEventDefault',this.value);");
        TxtDefaultDocEvent.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocPlace.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocPlaceDefault',this.value);");
        TxtDefaultDocPlace.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultDocNote.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_DocNoteDefault',this.value);");
        TxtDefaultDocNote.Attributes.Add("onFocus", "UpdateHidden(this.value);");

        TxtDefaultCustom1.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_CustField1Default',this.value);");
        TxtDefaultCustom1.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        TxtDefaultCustom2.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_CustField2Default',this.value);");
        TxtDefaultCustom2.Attributes.Add("onFocus", "UpdateHidden(this.value);");
        TxtDefaultCustom3.Attributes.Add("onbeforedeactivate", "UpdateField(2,'temp_CustField3Default',this.value);");
        TxtDefaultCustom3.Attributes.Add("onFocus", "UpdateHidden(this.value);");
    }
    #endregion SetAttrib()

    #region SetAsPerSetup()

    /// <summary>
    /// Shapes the form from the main-setup row returned by GetSetupData. It builds the
    /// security-level list, shows or hides each field row by its Apply flag, replaces captions
    /// where setup gives a non-blank one, and numbers the visible rows with the running counter
    /// Tempsr. If the setup table has no rows, nothing here changes.
    /// </summary>
    private void SetAsPerSetup()
    {
        DataTable Tbl = GetSetupData();

        // Running serial number for visible rows. Example: in a DMS session Tempsr drops to 1, and
        // with the personal, title and subject rows enabled they are labelled 2, 3 and 4. In a
        // non-DMS session on edition 2 it rises to 3, so the first numbered field gets 4.
        int Tempsr = 2;

        if (Tbl.Rows.Count > 0)
        {
            // Items are cleared first because this runs on every request; without that, the levels
            // would be appended again on each postback.
            ddl1.Items.Clear();

            // Value 0 is the no-selection entry that leads the list.
            ListItem Lst = new ListItem("----Select----", "0");
            ddl1.Items.Add(Lst);

            // Each of the six security levels is listed only if its DocSecNApply flag is set, and
            // its value (1 to 6) is fixed by position. A blank caption falls back to the built-in
            // name. Example: with only levels 2 and 5 enabled and no captions, the list reads
            // ----Select----, Very High, Very Low.
            if (dmsutil.cBool(Tbl.Rows[0]["DocSec1Apply"]) == true)
            {
                if (Tbl.Rows[0]["DocSec1Capt"].ToString().Trim() != "")
                {
                    Lst = new ListItem(Tbl.Rows[0]["DocSec1Capt"].ToString(), "1");
                    ddl1.Items.Add(Lst);
                }
                else
                {
                    Lst = new ListItem("Top", "1");
                    ddl1.Items.Add(Lst);
                }
            }

            if (dmsutil.cBool(Tbl.Rows[0]["DocSec2Apply"]) == true)
            {
                if (Tbl.Rows[0]["DocSec2Capt"].ToString().Trim() != "")
                {
                    Lst = new ListItem(Tbl.Rows[0]["DocSec2Capt"].ToString(), "2");
                    ddl1.Items.Add(Lst);
                }
                else
                {
                    Lst = new ListItem("Very High", "2");
                    ddl1.Items.Add(Lst);
                }
            }
            if (dmsutil.cBool(Tbl.Rows[0]["DocSec3Apply"]) == true)
            {
                if (Tbl.Rows[0]["DocSec3Capt"].ToString().Trim() != "")
                {
                    Lst = new ListItem(Tbl.Rows[0]["DocSec3Capt"].ToString(), "3");
                    ddl1.Items.Add(Lst);
                }
                else
                {
                    Lst = new ListItem("High", "3");
                    ddl1.Items.Add(Lst);
                }
            }

            if (dmsutil.cBool(Tbl.Rows[0]["DocSec4Apply"]) == true)
            {
                if (Tbl.Rows[0]["DocSec4Capt"].ToString().Trim() != "")
                {
                    Lst = new ListItem(Tbl.Rows[0]["DocSec4Capt"].ToString(), "4");
                    ddl1.Items.Add(Lst);
                }
                else
                {
                    Lst = new ListItem("Low", "4");
                    ddl1.Items.Add(Lst);
                }
            }

            if (dmsutil.cBool(Tbl.Rows[0]["DocSec5Apply"]) == true)
            {
                if (Tbl.Rows[0]["DocSec5Capt"].ToString().Trim() != "")
                {
                    Lst = new ListItem(Tbl.Rows[0]["DocSec5Capt"].ToString(), "5");
                    ddl1.Items.Add(Lst);
                }
                else
                {
                    Lst = new ListItem("Very Low", "5");
                    ddl1.Items.Add(Lst);
                }
            }

            if (dmsutil.cBool(Tbl.Rows[0]["DocSec6Apply"]) == true)
            {
                if (Tbl.Rows[0]["DocSec6Capt"].ToString().Trim() != "")
                {
                    Lst = new ListItem(Tbl.Rows[0]["DocSec6Capt"].ToString(), "6");
                    ddl1.Items.Add(Lst);
                }
                else
                {
                    Lst = new ListItem("Nominal", "6");
                    ddl1.Items.Add(Lst);
                }
            }

            // rows_in2 and the department row are hidden when the session is DMS, or when it is
            // not DMS and SoftEdition is set to anything but 2; counting then restarts from 1.
            // Otherwise the department row is labelled 3 and counting continues from 3. A non-DMS
            // session with no SoftEdition value takes the else branch.
            if (Session["STYPE"].ToString() == "DMS" || (Session["STYPE"].ToString() != "DMS" && Session["SoftEdition"] != null && (Convert.ToInt32(Session["SoftEdition"]) != 2)))
            {
                rows_in2.Visible = false;
                Tempsr = Tempsr - 1;
                Lblsr2.Text = "1";

                rowss_inDept.Visible = false;
            }
            else
            {
                LblDeptSr.Text = "3";
                Tempsr = Tempsr + 1;
            }


            // The department caption is replaced only outside DMS sessions, and only by a
            // non-blank value.
            if (Session["STYPE"].ToString() != "DMS" && Tbl.Rows[0]["DocDepTypeCaptn"].ToString().Trim() != "")
                LblDept.Text = Tbl.Rows[0]["DocDepTypeCaptn"].ToString();

            if (Tbl.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                lblDocLvl.Text = Tbl.Rows[0]["DocTypeCaptn"].ToString();

            // The restrict-from and share-with rows are shown or hidden by their flags but do not
            // advance Tempsr, so they get no serial number of their own.
            chkRestFrom.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocRestrictFromApply"]) == true)
            {
                if (Tbl.Rows[0]["DocRestrictFrom"].ToString().Trim() != "")
                    LblRestFrom.Text = Tbl.Rows[0]["DocRestrictFrom"].ToString();
            }
            else
                rowss_in4.Visible = false;

            // From here on, each enabled field increments Tempsr and writes it to its serial
            // label. A disabled field hides its row and leaves the count alone, so the numbers of
            // later rows close the gap.
            ChkPerDoc.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocPersonalApply"]) == true)
            {
                if (Tbl.Rows[0]["DocPersonal"].ToString().Trim() != "")
                    LblPerDoc.Text = Tbl.Rows[0]["DocPersonal"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr3.Text = Tempsr.ToString(); ;
            }
            else
                rowss_in5.Visible = false;

            ChkShareWith.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocShareWithApply"]) == true)
            {
                if (Tbl.Rows[0]["DocShareWith"].ToString().Trim() != "")
                    LblShareWith.Text = Tbl.Rows[0]["DocShareWith"].ToString();
            }
            else
                rowss_in6.Visible = false;

            // Title and client checkboxes start checked. This matches SetGridProperties, which
            // forces temp_DocTitleApply and temp_DocClientApply to 1, and LoadData, which checks
            // both regardless of the stored value.
            ChkDocTile.Checked = true;
            if (dmsutil.cBool(Tbl.Rows[0]["DocTitleApply"]) == true)
            {
                if (Tbl.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                    LblDocTile.Text = Tbl.Rows[0]["DocTitleCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr4.Text = Tempsr.ToString();
            }
            else
                rowss_in7.Visible = false;

            ChkDocSubject.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocSubjectApply"]) == true)
            {
                if (Tbl.Rows[0]["DocSubject"].ToString().Trim() != "")
                    LblDocSubject.Text = Tbl.Rows[0]["DocSubject"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr5.Text = Tempsr.ToString();
            }
            else
                rowss_in8.Visible = false;

            ChkDocNo.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocNoApply"]) == true)
            {
                if (Tbl.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                    LblDocNo.Text = Tbl.Rows[0]["DocNoCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr6.Text = Tempsr.ToString();
            }
            else
                rowss_in9.Visible = false;

            ChkDocOwner.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocOwnerApply"]) == true)
            {
                if (Tbl.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                    LblDocOwner.Text = Tbl.Rows[0]["DocOwnerCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr7.Text = Tempsr.ToString();
            }
            else
                rowss_in10.Visible = false;

            ChkClientDetail.Checked = true;
            ChkDirectAcess.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocClientApply"]) == true)
            {
                if (Tbl.Rows[0]["DocClientId"].ToString().Trim() != "")
                    LblClientDetail.Text = Tbl.Rows[0]["DocClientId"].ToString();
                // Setting SelectedValue to a value that is not among the items throws
                // ArgumentOutOfRangeException. The empty catch then leaves the current selection,
                // for example when DocAcess is null and reads as an empty string.
                try
                {
                    RdoDocAcess.SelectedValue = Tbl.Rows[0]["DocAcess"].ToString();
                }
                catch { }

                Tempsr = Tempsr + 1;
                Lblsr8.Text = Tempsr.ToString();
            }
            else
            {
                // When the client field is disabled, rows_in11 is still made visible and only
                // rowss_in12 is hidden.
                rowss_in11.Visible = true;
                rowss_in12.Visible = false;
            }

            ChkPhyAdd.Checked = false;
            // The physical-address row has no caption override; only its visibility and number
            // come from setup.
            if (dmsutil.cBool(Tbl.Rows[0]["DocPhyAddApply"]) == true)
            {
                Tempsr = Tempsr + 1;
                Lblsr9.Text = Tempsr.ToString();
            }
            else
                rowss_in13.Visible = false;

            // Other-location is the one field whose checkbox is set from the setup flag. It is
            // checked when the field is enabled and otherwise left as it was.
            if (dmsutil.cBool(Tbl.Rows[0]["DocOthLocationApply"]) == true)
            {
                if (Tbl.Rows[0]["DocOthLocationCptn"].ToString().Trim() != "")
                    LblOthLoc.Text = Tbl.Rows[0]["DocOthLocationCptn"].ToString();
                ChkOthLoc.Checked = true;

                Tempsr = Tempsr + 1;
                Lblsr10.Text = Tempsr.ToString();
            }
            else
                rowss_in14.Visible = false;

            ChkDocCreator.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocCreatorApply"]) == true)
            {
                if (Tbl.Rows[0]["DocCreator"].ToString().Trim() != "")
                    LblDocCreator.Text = Tbl.Rows[0]["DocCreator"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr11.Text = Tempsr.ToString();
            }
            else
                rowss_in15.Visible = false;


            ChkDocCapturer.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocCaptureApply"]) == true)
            {
                if (Tbl.Rows[0]["DocCaptureBy"].ToString().Trim() != "")
                    LblDocCapturer.Text = Tbl.Rows[0]["DocCaptureBy"].ToString();
                Tempsr = Tempsr + 1;
                Lblsr12.Text = Tempsr.ToString();
            }
            else
                rowss_in16.Visible = false;

            ChkDocHolder.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocHolderApply"]) == true)
            {
                if (Tbl.Rows[0]["DocHolder"].ToString().Trim() != "")
                    LblDocHolder.Text = Tbl.Rows[0]["DocHolder"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr13.Text = Tempsr.ToString();
            }
            else
                rowss_in17.Visible = false;

            ChkDocPrepDt.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocPrepDtApply"]) == true)
            {
                if (Tbl.Rows[0]["DocPrepDtCptn"].ToString().Trim() != "")
                    LblDocPrepDt.Text = Tbl.Rows[0]["DocPrepDtCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr14.Text = Tempsr.ToString();
            }
            else
                rowss_in18.Visible = false;

            ChkDocPerYr.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocPertainPdApply"]) == true)
            {
                if (Tbl.Rows[0]["DocPertainPdCaptn"].ToString().Trim() != "")
                    LblDocPerYr.Text = Tbl.Rows[0]["DocPertainPdCaptn"].ToString();
                // Guarded the same way as the access radio list: an unknown style value leaves
                // RdYrStyle unchanged.
                try
                {
                    RdYrStyle.SelectedValue = Tbl.Rows[0]["DocPertainPdStyle"].ToString();
                }
                catch { }

                Tempsr = Tempsr + 1;
                Lblsr15.Text = Tempsr.ToString();
            }
            else
                rowss_in19.Visible = false;

            ChkDuedt.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocDueDtApply"]) == true)
            {
                if (Tbl.Rows[0]["DocDueDtCptn"].ToString().Trim() != "")
                    LblDuedt.Text = Tbl.Rows[0]["DocDueDtCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr16.Text = Tempsr.ToString();
            }
            else
                rowss_in20.Visible = false;

            ChkDtofFile.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocFileDtApply"]) == true)
            {
                if (Tbl.Rows[0]["DocFileDtCptn"].ToString().Trim() != "")
                    LblDtofFile.Text = Tbl.Rows[0]["DocFileDtCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr17.Text = Tempsr.ToString();
            }
            else
                rowss_in21.Visible = false;

            ChkDocValidity.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocValidDtApply"]) == true)
            {
                if (Tbl.Rows[0]["DocValidDtCptn"].ToString().Trim() != "")
                    LblDocValidity.Text = Tbl.Rows[0]["DocValidDtCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr18.Text = Tempsr.ToString();
            }
            else
                rowss_in22.Visible = false;

            ChkCaptureDt.Checked = false;
            // The capture-date flag is read from DocCapDt and its caption from DocCaptureDtCptn,
            // unlike the Apply/Cptn pairs around it.
            if (dmsutil.cBool(Tbl.Rows[0]["DocCapDt"]) == true)
            {
                if (Tbl.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                    LblCaptureDt.Text = Tbl.Rows[0]["DocCaptureDtCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr19.Text = Tempsr.ToString();
            }
            else
                rowss_in23.Visible = false;

            ChkDocModDt.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocModDtApply"]) == true)
            {
                if (Tbl.Rows[0]["DocModDtCptn"].ToString().Trim() != "")
                    LblDocModDt.Text = Tbl.Rows[0]["DocModDtCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr20.Text = Tempsr.ToString();
            }
            else
                rowss_in24.Visible = false;

            ChkDocStatus.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocStatusApply"]) == true)
            {
                if (Tbl.Rows[0]["DocStatusCptn"].ToString().Trim() != "")
                    LblDocStatus.Text = Tbl.Rows[0]["DocStatusCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr21.Text = Tempsr.ToString();
            }
            else
                rowss_in25.Visible = false;

            ChkDocKey.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocKeyApply"]) == true)
            {
                if (Tbl.Rows[0]["DocKeyCptn"].ToString().Trim() != "")
                    LblDocKey.Text = Tbl.Rows[0]["DocKeyCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr22.Text = Tempsr.ToString();
            }
            else
                rowss_in26.Visible = false;

            ChkDocSource.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocSourceApply"]) == true)
            {
                if (Tbl.Rows[0]["DocSourceCptn"].ToString().Trim() != "")
                    LblDocSource.Text = Tbl.Rows[0]["DocSourceCptn"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr23.Text = Tempsr.ToString();
            }
            else
                rowss_in27.Visible = false;

            ChkDocEvent.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocEventApply"]) == true)
            {
                if (Tbl.Rows[0]["DocEvent"].ToString().Trim() != "")
                    LblDocEvent.Text = Tbl.Rows[0]["DocEvent"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr24.Text = Tempsr.ToString();
            }
            else
                rowss_in28.Visible = false;

            ChkDocPlace.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocPlaceApply"]) == true)
            {
                if (Tbl.Rows[0]["DocPlace"].ToString().Trim() != "")
                    LblDocPlace.Text = Tbl.Rows[0]["DocPlace"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr25.Text = Tempsr.ToString();
            }
            else
                rowss_in29.Visible = false;

            ChkDocNote.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["DocNoteApply"]) == true)
            {
                if (Tbl.Rows[0]["DocNote"].ToString().Trim() != "")
                    LblDocNote.Text = Tbl.Rows[0]["DocNote"].ToString();

                Tempsr = Tempsr + 1;
                Lblsr26.Text = Tempsr.ToString();
            }
            else
                rowss_in30.Visible = false;

            // Lblsr27 is numbered unconditionally, one past the last enabled field. The three
            // custom fields below only set visibility and captions and leave Tempsr unchanged.
            // Example: if Tempsr is 9 after the note row, Lblsr27 shows 10.
            Tempsr = Tempsr + 1;
            Lblsr27.Text = Tempsr.ToString();

            ChkCustom1.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["CustField1Apply"]) == true)
            {
                if (Tbl.Rows[0]["CustField1Cptn"].ToString().Trim() != "")
                    LblCustom1.Text = Tbl.Rows[0]["CustField1Cptn"].ToString();

            }
            else
                rowss_in32.Visible = false;

            ChkCustom2.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["CustField2Apply"]) == true)
            {
                if (Tbl.Rows[0]["CustField2Cptn"].ToString().Trim() != "")
                    LblCustom2.Text = Tbl.Rows[0]["CustField2Cptn"].ToString();

            }
            else
                rowss_in33.Visible = false;

            ChkCustom3.Checked = false;
            if (dmsutil.cBool(Tbl.Rows[0]["CustField3Apply"]) == true)
            {
                if (Tbl.Rows[0]["CustField3Cptn"].ToString().Trim() != "")
                    LblCustom3.Text = Tbl.Rows[0]["CustField3Cptn"].ToString();
            }
            else
                rowss_in34.Visible = false;
        }
    }
    #endregion SetAsPerSetup()


    #region SetGridProperties

    /// <summary>
    /// Refreshes the template grid and, unless called with FromModify true, picks the template the
    /// form shows. It first forces the title and client Apply flags to 1 on the scoped templates,
    /// then selects their type, alias, description and id ordered by temp_id. The rows are kept in
    /// TblGrd for Grd_RowDataBound before binding. The scope is the current user for a DMS session
    /// and Session["ASSID"] for TMPL; for any other session type, neither statement gets a WHERE
    /// clause.
    /// </summary>
    private void SetGridProperties(bool FromModify)
    {
        // Header widths add up to 95 percent: 5, 20, 15 and 55.
        Grd.Columns[0].HeaderStyle.Width = Unit.Percentage(5);
        Grd.Columns[1].HeaderStyle.Width = Unit.Percentage(20);
        Grd.Columns[2].HeaderStyle.Width = Unit.Percentage(15);
        Grd.Columns[3].HeaderStyle.Width = Unit.Percentage(55);

        CmdText = "update tbl_DMS_Template set temp_DocTitleApply=1,temp_DocClientApply=1";

        if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " where AssId=" + Session["ASSID"].ToString();

        // An "Express" SoftLevel uses the Express data methods; any other value uses the Compact
        // ones.
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        // temp_id is selected alongside the three text columns so Grd_RowDataBound can attach it
        // to each row and the selection logic below can load it.
        CmdText = "SELECT temp_doctype,temp_docalias,temp_desc,temp_id FROM tbl_DMS_Template ";

        if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " where AssId=" + Session["ASSID"].ToString();

        CmdText += " order by temp_id";


        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];

        Grd.DataSource = TblGrd;

        Grd.DataBind();

        // The Modify toggle passes true. It rebinds but keeps its own selection, which
        // SelectTemplate and LoadData restore after this returns.
        if (FromModify == true)
            return;

        // On the first request the first row (lowest temp_id) is selected and loaded. On
        // postbacks, after an add or delete, the last row (highest temp_id) is chosen instead.
        // Example: on a postback with three templates, index 2 is selected and HdnRowNumber
        // becomes "2".
        if (!IsPostBack && TblGrd.Rows.Count > 0)
        {
            // Session["TempId"] is the id A3_ServerClick deletes, so it must follow the row shown
            // in the form.
            Session["TempId"] = Convert.ToInt32(TblGrd.Rows[0]["temp_id"].ToString());

            LoadData(Convert.ToInt32(TblGrd.Rows[0]["temp_id"].ToString()));
            Grd.SelectedIndex = 0;

            HdnRowNumber.Value = "0";
        }
        else
        {
            if (TblGrd.Rows.Count > 0)
            {
                Session["TempId"] = Convert.ToInt32(TblGrd.Rows[TblGrd.Rows.Count - 1]["temp_id"].ToString());

                LoadData(Convert.ToInt32(TblGrd.Rows[TblGrd.Rows.Count - 1]["temp_id"].ToString()));
                Grd.SelectedIndex = TblGrd.Rows.Count - 1;

                HdnRowNumber.Value = Convert.ToString(TblGrd.Rows.Count - 1);
            }
            else
            {
                // With no templates, TempId 0 makes A3_ServerClick return early, and an empty
                // HdnRowNumber makes LnkModify_ServerClick return early.
                Session["TempId"] = 0;

                HdnRowNumber.Value = "";

                TxtTempName.Text = TxtAlias.Text = TxtDesc.Text = "";
            }
        }
    }
    #endregion SetGridProperties

    #region LnkModify_ServerClick
    /// <summary>
    /// Toggles the form between view and edit mode, using the link text as the state. "Modify"
    /// enables pnlmain, relabels the link "Save" and disables the add link A2; "Save" reverses all
    /// three. In both cases it rebinds the grid, finds the template's row index again and reloads
    /// the form.
    /// </summary>
    protected void LnkModify_ServerClick(object sender, EventArgs e)
    {
        // An empty HdnRowNumber means the grid was empty at the last bind, so there is no row to
        // read below.
        if (HdnRowNumber.Value == "")
            return;

        // The template id is read before SetGridProperties rebinds, since rebinding can change
        // which template sits at HdnRowNumber.
        int tempselect = Convert.ToInt32(((HiddenField)Grd.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnTempId")).Value);

        if (LnkModify.InnerText == "Modify")
        {
            pnlmain.Enabled = true;
            LnkModify.InnerText = "Save";
            A2.Disabled = true;
        }
        else
        {
            pnlmain.Enabled = false;

            LnkModify.InnerText = "Modify";
            A2.Disabled = false;
        }
        SetGridProperties(true);

        // SelectTemplate sets HdnRowNumber to the row that now holds tempselect; if no row
        // matches, the old index stays.
        SelectTemplate(tempselect);

        LoadData(tempselect);

        // Restores the grid panel's scroll position, which GetScrollAmt saved on the client.
        // FormatScrollValue makes sure the script receives plain invariant numbers, or 0 for
        // anything it cannot parse.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt(" + Pnlgrid.ClientID + "," + FormatScrollValue(HdnScrollAmount.Value) + "," + FormatScrollValue(HdnScrollLeft.Value) + ");", true);
    }
    #endregion LnkModify_ServerClick

    #region BtnLoadTemp_Click
    /// <summary>
    /// Server side of a grid row click: the script added in Grd_RowDataBound stores the row index
    /// in HdnRowNumber and then clicks this button. The handler selects that row, makes its
    /// template current in the session, loads it into a read-only form and returns the links to
    /// view mode. Clicking another row therefore leaves edit mode.
    /// </summary>
    protected void BtnLoadTemp_Click(object sender, EventArgs e)
    {
        // HdnRowNumber must hold a row index here, parsed by Convert.ToInt16; for example, "2"
        // selects the third row.
        Grd.SelectedIndex = Convert.ToInt16(HdnRowNumber.Value);

        int tempselect = Convert.ToInt32(((HiddenField)Grd.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnTempId")).Value);

        Session["TempId"] = tempselect;

        // The form opens read-only for the newly chosen template.
        pnlmain.Enabled = false;

        LoadData(tempselect);

        LnkModify.InnerText = "Modify";
        A2.Disabled = false;

      
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScrol3", "SetScrollAmt(" + Pnlgrid.ClientID + "," + FormatScrollValue(HdnScrollAmount.Value) + "," + FormatScrollValue(HdnScrollLeft.Value) + ");", true);
    }
    #endregion BtnLoadTemp_Click
   

    #region LoadData(int TempId)
    /// <summary>
    /// Fills the form from one tbl_DMS_Template row. Checkboxes map one to one onto the temp_*Apply
    /// columns through dmsutil.cBool, and text boxes map onto the default columns. List selections
    /// are set inside try blocks, so a stored value that is not among the items leaves the previous
    /// selection. If no row has this id, the text boxes and the validity and status lists are
    /// cleared, while the checkboxes and the other lists keep their current state.
    /// </summary>
    void LoadData(int TempId)
    {
        // Calling GetSetupData also creates the main-setup row when none exists for the session.
        DataTable Tbl = GetSetupData();

        CmdText = "SELECT * FROM tbl_DMS_Template where Temp_Id=" + TempId;

        DataSet _dataSet = new DataSet();

        if (Session["SoftLevel"].ToString() == "Express")
            _dataSet = obj.GetDataSetExpress(CmdText);
        else
            _dataSet = obj.GetDataSetCompact(CmdText);

        if (_dataSet.Tables[0].Rows.Count > 0)
        {
            try
            {
                ddl1.SelectedValue = _dataSet.Tables[0].Rows[0]["temp_DefaultSecLevel"].ToString();
            }
            catch { }
            try
            {
                DDLSecuLvl.SelectedValue = _dataSet.Tables[0].Rows[0]["temp_DefaultLevel"].ToString();
            }
            catch { }
            // The department list falls back to its "0" item when the stored value is not in the
            // list.
            try
            {
                DDLDeptType.SelectedValue = _dataSet.Tables[0].Rows[0]["temp_DefaultDept"].ToString();
            }
            catch
            {
                DDLDeptType.SelectedValue = "0";
            }
            chkRestFrom.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocRestrictFromApply"]);
            ChkPerDoc.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocPersonalApply"]);
            ChkShareWith.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocShareWithApply"]);
            // Title and client detail are shown checked whatever the row holds.
            ChkDocTile.Checked = true;
            ChkDocSubject.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocSubjectApply"]);
            ChkDocNo.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocNoApply"]);
            ChkDocOwner.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocOwnerApply"]);

            TxtDefaultOwner.Text = _dataSet.Tables[0].Rows[0]["temp_DocDefaultOwner"].ToString();
            ChkClientDetail.Checked = true;
            ChkDirectAcess.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocAcessApply"]);
            try
            {
                // A true flag selects "1" and anything else selects "0". These are the two values
                // the radio items send back through UpdateField.
                if (dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocAcess"]))
                    RdoDocAcess.SelectedValue = "1";
                else
                    RdoDocAcess.SelectedValue = "0";
            }
            catch
            {
            }
            ChkPhyAdd.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocPhyAddApply"]);
            ChkOthLoc.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocOthLocationApply"]);
            ChkDocCreator.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocCreatorApply"]);
            ChkDocCapturer.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocCaptureApply"]);
            ChkDocHolder.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocHolderApply"]);
            ChkDocPrepDt.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocPrepDtApply"]);
            ChkDocPerYr.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocPertainPdApply"]);
            try
            {
                RdYrStyle.SelectedValue = _dataSet.Tables[0].Rows[0]["temp_DocPertainPdStyle"].ToString();
            }
            catch
            {
            }
            ChkDuedt.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocDueDtApply"]);
            ChkDtofFile.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocFileDtApply"]);
            ChkDocValidity.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocValidDtApply"]);
            ChkCaptureDt.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocCapDt"]);
            ChkDocModDt.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocModDtApply"]);
            ChkDocStatus.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocStatusApply"]);
            ChkDocKey.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocKeyApply"]);
            ChkDocSource.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocSourceApply"]);
            ChkDocEvent.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocEventApply"]);
            ChkDocPlace.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocPlaceApply"]);
            ChkDocNote.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_DocNoteApply"]);

            ChkCustom1.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_CustField1Apply"]);
            ChkCustom2.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_CustField2Apply"]);
            ChkCustom3.Checked = dmsutil.cBool(_dataSet.Tables[0].Rows[0]["temp_CustField3Apply"]);

            TxtTempName.Text = _dataSet.Tables[0].Rows[0]["temp_doctype"].ToString();
            TxtAlias.Text = _dataSet.Tables[0].Rows[0]["temp_docalias"].ToString();
            TxtDesc.Text = _dataSet.Tables[0].Rows[0]["temp_desc"].ToString();
            TxtDefaltSubject.Text = _dataSet.Tables[0].Rows[0]["temp_DocSubjectDefault"].ToString();
            TxtDefaultDocNo.Text = _dataSet.Tables[0].Rows[0]["temp_DocNoDefault"].ToString();
            TxtDefaultClient.Text = _dataSet.Tables[0].Rows[0]["temp_DocClientDefault"].ToString();
            TxtDefaultPhyAdd.Text = _dataSet.Tables[0].Rows[0]["temp_DocPhyAddDefault"].ToString();
            TxtDefaultOthLoc.Text = _dataSet.Tables[0].Rows[0]["temp_DocOthLocationDefault"].ToString();
            TxtDefaultDocCreator.Text = _dataSet.Tables[0].Rows[0]["temp_DocCreatorDefault"].ToString();
            TxtDefaultDocCapturer.Text = _dataSet.Tables[0].Rows[0]["temp_DocCapturerDefault"].ToString();
            TxtDefaultDocHolder.Text = _dataSet.Tables[0].Rows[0]["temp_DocHolderDefault"].ToString();
            try
            {
                DDLValidity1.SelectedValue = _dataSet.Tables[0].Rows[0]["temp_DocValidDtDefault"].ToString();
            }
            catch { }
            try
            {
                DDLStatus1.SelectedValue = _dataSet.Tables[0].Rows[0]["temp_DocStatusDefault"].ToString();
            }
            catch { }
            TxtDefaultDocKey.Text = _dataSet.Tables[0].Rows[0]["temp_DocKeyDefault"].ToString();
            TxtDefaultDocSource.Text = _dataSet.Tables[0].Rows[0]["temp_DocSourceDefault"].ToString();
            TxtDefaultDocEvent.Text = _dataSet.Tables[0].Rows[0]["temp_DocEventDefault"].ToString();
            TxtDefaultDocPlace.Text = _dataSet.Tables[0].Rows[0]["temp_DocPlaceDefault"].ToString();
            TxtDefaultDocNote.Text = _dataSet.Tables[0].Rows[0]["temp_DocNoteDefault"].ToString();

            TxtDefaultCustom1.Text = _dataSet.Tables[0].Rows[0]["temp_CustField1Default"].ToString();
            TxtDefaultCustom2.Text = _dataSet.Tables[0].Rows[0]["temp_CustField2Default"].ToString();
            TxtDefaultCustom3.Text = _dataSet.Tables[0].Rows[0]["temp_CustField3Default"].ToString();
        }
        else
        {
            TxtTempName.Text = "";
            TxtAlias.Text = "";
            TxtDesc.Text = "";
            TxtDefaltSubject.Text = "";
            TxtDefaultDocNo.Text = "";
            TxtDefaultClient.Text = "";
            TxtDefaultPhyAdd.Text = "";
            TxtDefaultOthLoc.Text = "";
            TxtDefaultDocCreator.Text = "";
            TxtDefaultDocCapturer.Text = "";
            TxtDefaultDocHolder.Text = "";
            // SelectedIndex -1 clears the selection on these two lists.
            DDLValidity1.SelectedIndex = -1;
            DDLStatus1.SelectedIndex = -1;

            TxtDefaultDocKey.Text = "";
            TxtDefaultDocSource.Text = "";
            TxtDefaultDocEvent.Text = "";
            TxtDefaultDocPlace.Text = "";
            TxtDefaultDocNote.Text = "";

            TxtDefaultCustom1.Text = "";
            TxtDefaultCustom2.Text = "";
            TxtDefaultCustom3.Text = "";
        }
    }
    #endregion Loadata

    #region SaveData
    /// <summary>
    /// Writes the form back to the template at HdnRowNumber, filtered by both Temp_Id and the
    /// current UserId. The header text comes from the TxtDocType and TxtDocAlias boxes inside that
    /// grid row, not from TxtTempName and its neighbours in the form.
    /// </summary>
    void SaveData()
    {
        // With no grid rows there is nothing to save. Otherwise HdnRowNumber must hold a valid row
        // index for the lookups below.
        if (Grd.Rows.Count <= 0)
            return;

        int tempselect = Convert.ToInt32(((HiddenField)Grd.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnTempId")).Value);

        string txttype = Convert.ToString(((TextBox)Grd.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("TxtDocType")).Text);
        string txtalias = Convert.ToString(((TextBox)Grd.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("TxtDocAlias")).Text);
        string txtdesc = Convert.ToString(((TextBox)Grd.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("TxtDocAlias")).Text);



        // Text values have each single quote doubled so they stay inside their SQL literals; for
        // example, it's becomes 'it''s'. Checkboxes become 1 or 0, and the title and client Apply
        // flags are fixed at 1. ddl1, RdoDocAcess and RdYrStyle values go in as raw text, while
        // the two other lists pass through Convert.ToInt32.
        CmdText = "update tbl_DMS_Template set  Temp_DocType= '" + txttype.Replace("'", "''") + "'" +
                  ", Temp_Docalias= '" + txtalias.Replace("'", "''") + "'" +
                  ", temp_desc= '" + txtdesc.Replace("'", "''") + "'" +
                  ", temp_DefaultSecLevel= " + ddl1.SelectedValue +
                  ", temp_DefaultLevel= " + Convert.ToInt32(DDLSecuLvl.SelectedValue) +
                  ", temp_DefaultDept= " + Convert.ToInt32(DDLDeptType.SelectedValue) +
                  ", temp_DocRestrictFromApply= " + (chkRestFrom.Checked == true ? 1 : 0) +
                  ", temp_DocPersonalApply= " + (ChkPerDoc.Checked == true ? 1 : 0) +
                  ", temp_DocShareWithApply= " + (ChkShareWith.Checked == true ? 1 : 0) +

                  ", temp_DocTitleApply= 1" +
                  ", temp_DocSubjectApply= " + (ChkDocSubject.Checked == true ? 1 : 0) +
                  ", temp_DocNoApply= " + (ChkDocNo.Checked == true ? 1 : 0) +
                  ", temp_DocOwnerApply= " + (ChkDocOwner.Checked == true ? 1 : 0) +

                  ", temp_DocDefaultOwner= '" + TxtDefaultOwner.Text.Replace("'", "''") + "'" +

                  ", temp_DocClientApply=1" +
                  ", temp_DocAcessApply= " + (ChkDirectAcess.Checked == true ? 1 : 0) +
                  ", temp_DocAcess= " + RdoDocAcess.SelectedValue +


                  ", temp_DocPhyAddApply= " + (ChkPhyAdd.Checked == true ? 1 : 0) +
                  ", temp_DocOthLocationApply= " + (ChkOthLoc.Checked == true ? 1 : 0) +

                  ", temp_DocCreatorApply= " + (ChkDocCreator.Checked == true ? 1 : 0) +
                  ", temp_DocCaptureApply= " + (ChkDocCapturer.Checked == true ? 1 : 0) +
                  ", temp_DocHolderApply= " + (ChkDocHolder.Checked == true ? 1 : 0) +

                  ", temp_DocPrepDtApply= " + (ChkDocPrepDt.Checked == true ? 1 : 0) +
                  ", temp_DocPertainPdApply= " + (ChkDocPerYr.Checked == true ? 1 : 0) +
                  ", temp_DocPertainPdStyle= " + RdYrStyle.SelectedValue +

                  ", temp_DocDueDtApply= " + (ChkDuedt.Checked == true ? 1 : 0) +
                  ", temp_DocFileDtApply= " + (ChkDtofFile.Checked == true ? 1 : 0) +
                  ", temp_DocValidDtApply= " + (ChkDocValidity.Checked == true ? 1 : 0) +


                  ", temp_DocCapDt= " + (ChkCaptureDt.Checked == true ? 1 : 0) +
                  ", temp_DocModDtApply= " + (ChkDocModDt.Checked == true ? 1 : 0) +

                  ", temp_DocStatusApply= " + (ChkDocStatus.Checked == true ? 1 : 0) +
                  ", temp_DocKeyApply= " + (ChkDocKey.Checked == true ? 1 : 0) +
                  ", temp_DocSourceApply= " + (ChkDocSource.Checked == true ? 1 : 0) +
                  ", temp_DocEventApply= " + (ChkDocEvent.Checked == true ? 1 : 0) +
                  ", temp_DocPlaceApply= " + (ChkDocPlace.Checked == true ? 1 : 0) +
                  ", temp_DocNoteApply= " + (ChkDocNote.Checked == true ? 1 : 0) +

                  ", temp_CustField1Apply= " + (ChkCustom1.Checked == true ? 1 : 0) +
                  ", temp_CustField2Apply= " + (ChkCustom2.Checked == true ? 1 : 0) +
                  ", temp_CustField3Apply= " + (ChkCustom3.Checked == true ? 1 : 0) +

                  " where Temp_Id=" + tempselect + " and UserId=" + userid;

        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
    }
    #endregion SaveData

    #region GetSetupData()
    /// <summary>
    /// Returns the single main-setup row for the session. For TMPL this is the parent user's row,
    /// for DMS the current user's, and for any other type a TOP 1 row with no filter. If none is
    /// found, it inserts a blank row through InsertBlankRecord and queries again; it returns an
    /// empty table only when the data layer returns no table at all.
    /// </summary>
    DataTable GetSetupData()
    {
        CmdText = "SELECT top 1 * FROM tbl_DMS_MainSetup ";

        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;

        DataSet _dataSet = new DataSet();

        if (Session["SoftLevel"].ToString() == "Express")
            _dataSet = obj.GetDataSetExpress(CmdText);
        else
            _dataSet = obj.GetDataSetCompact(CmdText);

        // Checks that a table exists before reading its row count.
        if (_dataSet.Tables.Count > 0 && _dataSet.Tables[0].Rows.Count > 0)
            return _dataSet.Tables[0];
        else
        {
            // InsertBlankRecord overwrites the shared CmdText, so the select is saved and restored
            // to run the same query again.
            string SetupCmd = CmdText;
            InsertBlankRecord();
            CmdText = SetupCmd;

            if (Session["SoftLevel"].ToString() == "Express")
                _dataSet = obj.GetDataSetExpress(CmdText);
            else
                _dataSet = obj.GetDataSetCompact(CmdText);

            return _dataSet.Tables.Count > 0 ? _dataSet.Tables[0] : new DataTable();
        }
    }
    #endregion GetSetupData()

    #region InsertBlankData()
    /// <summary>
    /// Adds a minimal setup row with DocSubject 'Subject' and a UserId that matches the filter
    /// GetSetupData uses: ParentId for TMPL, the current user for DMS, and 1 for any other type.
    /// All other columns are left to the database.
    /// </summary>
    void InsertBlankRecord()
    {
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = "insert into tbl_DMS_MainSetup(DocSubject,UserId) values('Subject'," + Session["ParentId"].ToString() + " )";
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = "insert into tbl_DMS_MainSetup(DocSubject,UserId) values('Subject'," + userid.ToString() + " )";
        else
            CmdText = "insert into tbl_DMS_MainSetup(DocSubject,UserId) values('Subject',1)";

        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
    }
    #endregion InsertBlankData();

    #region Grd_RowDataBound
    /// <summary>
    /// For each data row, builds a client onClick script from three calls run in order.
    /// SelectTempRow records the row index in HdnRowNumber, GetScrollAmt saves the grid panel's
    /// scroll position into the two hidden fields, and clicking BtnLoadTemp posts back to
    /// BtnLoadTemp_Click. Header and footer rows are skipped.
    /// </summary>
    protected void Grd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");

            // Example: the third row gets SelectTempRow(2,this,...) with HdnRowNumber's client id;
            // the other two calls are appended after it.
            e.Row.Attributes.Add("onClick", "SelectTempRow(" + e.Row.RowIndex + ",this," + HdnRowNumber.ClientID + " );");

            
            e.Row.Attributes["onClick"] += "GetScrollAmt(" + Pnlgrid.ClientID + "," + HdnScrollAmount.ClientID + "," + HdnScrollLeft.ClientID + ");";
            // The button is clicked last, so the postback carries the index and scroll values just
            // written.
            e.Row.Attributes["onClick"] += BtnLoadTemp.ClientID + ".click();";

            // TblGrd is indexed by RowIndex, so this relies on TblGrd being the data source just
            // bound in this request.
            e.Row.Attributes.Add("RowId", TblGrd.Rows[e.Row.RowIndex]["temp_id"].ToString());
        }
    }
    #endregion Grd_RowDataBound

    #region SelectTemplate
    /// <summary>
    /// Linear search of the bound grid for the row whose HdnTempId value equals TempId. It stores
    /// that row's index in HdnRowNumber and stops at the first match, leaving HdnRowNumber
    /// unchanged when nothing matches.
    /// </summary>
    void SelectTemplate(int TempId)
    {
        for (int i = 0; i < Grd.Rows.Count; i++)
        {
            HiddenField Hdntempid = (HiddenField)Grd.Rows[i].FindControl("HdnTempId");
            if (Convert.ToInt32(Hdntempid.Value.ToString()) == TempId)
            {
                HdnRowNumber.Value = i.ToString();
                return;
            }
        }
    }

    /// <summary>
    /// Turns a posted scroll amount into a number literal for a startup script. Parsing uses the
    /// invariant culture and accepts a sign, a decimal point, an exponent and surrounding spaces,
    /// and the output is written back invariantly. Examples: " 120.5 " gives 120.5 and "1e2" gives
    /// 100, while "12,5", empty text and null give 0.
    /// </summary>
    private static string FormatScrollValue(string Value)
    {
        double Amt;
        if (double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out Amt))
            return Amt.ToString(CultureInfo.InvariantCulture);
        return "0";
    }
    #endregion SelectTemplate

    #region UPDATE PANEL SERVERCLICK

    /// <summary>
    /// Adds a template seeded from the main-setup row. Name, alias, description and default owner
    /// are empty, and both levels come from DocDefaultSecLevel and DocDefaultLevel. The Apply
    /// flags, access and year style are copied from their setup counterparts, and the row is tied
    /// to the current user and Session["ASSID"]. It then rebinds as a postback, so the last row by
    /// temp_id is selected and loaded. The form opens in edit mode with the add link disabled, and
    /// the grid is scrolled to the bottom.
    /// </summary>
    protected void A2_ServerClick(object sender, EventArgs e)
    {
        DataTable TblSetup = GetSetupData();

        // DocDefaultLevel is quoted as text, while the other setup values pass through
        // dmsutil.cInt32 or a 1/0 conversion. The column list and the values list must stay in the
        // same order.
        CmdText = "insert into tbl_DMS_Template(Temp_DocType,Temp_Docalias,temp_desc,temp_DefaultSecLevel,temp_DefaultLevel,temp_DocRestrictFromApply,temp_DocPersonalApply,temp_DocShareWithApply,temp_DocTitleApply,temp_DocSubjectApply,temp_DocNoApply,temp_DocOwnerApply,temp_DocDefaultOwner,temp_DocClientApply,temp_DocAcess,temp_DocPhyAddApply,temp_DocOthLocationApply,temp_DocCreatorApply,temp_DocCaptureApply,temp_DocHolderApply,temp_DocPrepDtApply,temp_DocPertainPdApply,temp_DocPertainPdStyle,temp_DocDueDtApply,temp_DocFileDtApply,temp_DocValidDtApply,temp_DocCapDt,temp_DocModDtApply,temp_DocStatusApply,temp_DocKeyApply,temp_DocSourceApply,temp_DocEventApply,temp_DocPlaceApply,temp_DocNoteApply,temp_CustField1Apply,temp_CustField2Apply,temp_CustField3Apply,UserId,AssId) values('','','',"
                  + dmsutil.cInt32(TblSetup.Rows[0]["DocDefaultSecLevel"].ToString()) + ", '" + TblSetup.Rows[0]["DocDefaultLevel"].ToString() + "', "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocRestrictFromApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocPersonalApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocShareWithApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocTitleApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocSubjectApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocNoApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocOwnerApply"]) == true ? 1 : 0) + ",'', " + (dmsutil.cBool(TblSetup.Rows[0]["DocClientApply"]) == true ? 1 : 0) + ", "
                  + dmsutil.cInt32(TblSetup.Rows[0]["DocAcess"].ToString()) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocPhyAddApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocOthLocationApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocCreatorApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocCaptureApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocHolderApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocPrepDtApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocPertainPdApply"]) == true ? 1 : 0) + ", " + dmsutil.cInt32(TblSetup.Rows[0]["DocPertainPdStyle"].ToString()) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocDueDtApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocFileDtApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocValidDtApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocCapDt"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocModDtApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocStatusApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocKeyApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocSourceApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["DocEventApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocPlaceApply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["DocNoteApply"]) == true ? 1 : 0) + ", "
                  + (dmsutil.cBool(TblSetup.Rows[0]["CustField1Apply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["CustField2Apply"]) == true ? 1 : 0) + ", " + (dmsutil.cBool(TblSetup.Rows[0]["CustField3Apply"]) == true ? 1 : 0) + ","
                  + userid + "," + Session["ASSID"].ToString() + " )";

        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        // Called with false on a postback, SetGridProperties selects and loads the last row.
        SetGridProperties(false);

        pnlmain.Enabled = true;
        LnkModify.InnerText = "Save";
        A2.Disabled = true;
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScrol4", "SetScrollAmtDown(" + Pnlgrid.ClientID + ");", true);
    }

    /// <summary>
    /// Deletes the template held in Session["TempId"], scoped like SetGridProperties to the current
    /// user for DMS or Session["ASSID"] for TMPL. It then rebinds, so the last remaining row, if
    /// any, becomes current, and returns the form to view mode.
    /// </summary>
    protected void A3_ServerClick(object sender, EventArgs e)
    {
        int Tempid = Convert.ToInt32(Session["TempId"]);

        // TempId is 0 when the grid was empty at the last bind, so there is nothing to delete.
        if (Tempid <= 0)
            return;

        CmdText = "delete FROM tbl_DMS_Template where Temp_Id=" + Tempid;

        if (Session["STYPE"].ToString() == "DMS")
            CmdText += " and UserId=" + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " and AssId=" + Session["ASSID"].ToString();

        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        SetGridProperties(false);

        pnlmain.Enabled = false;

        LnkModify.InnerText = "Modify";
        A2.Disabled = false;
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScrol5", "SetScrollAmtDown(" + Pnlgrid.ClientID + ");", true);
    }

    #endregion UPDATEPANEL SERVERCLICK


}
