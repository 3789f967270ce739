/*
 * Serves one page that creates and edits party master records, and also answers three lightweight
 * query-string requests: code suggestions as XML, one party's record as JSON, and a PAN/name
 * duplicate warning as text. Each of those requests writes its own response and ends it before any
 * form setup runs. On a normal first load the page fills the group and company lists, then either
 * loads an existing party into the controls through LoadData or prepares an empty form for a given
 * status. A save postback goes through btnSaveDt_Click, which calls SaveData to send every control
 * value to the UspIndividual procedure and then redirects according to the hidden action field.
 * The hidden status value set at load time controls how names, sex and business name are read and
 * written in both directions.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Text;
using System.IO;

public partial class CalriMexV2_PartyCreation : System.Web.UI.Page
{
    /// <summary>
    /// Filled from Session["UserId"] on every normal load and passed to the group query, so
    /// FillGroup must run after it is set.
    /// </summary>
    public int iUserId;
    /// <summary>
    /// Decrypted copy of the query string from FQSDecrypt; SwId, CodeNo, Status, Mode and codeno
    /// are read from here rather than from Request.QueryString.
    /// </summary>
    NameValueCollection q;
    CalriMex.CommFunctions.frontEndFunctions frn;
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Holds the last UspIndividual result from LoadData, so the JSON branch can serialise it after
    /// LoadData returns.
    /// </summary>
    DataSet dsCodeData;
    /// <summary>
    /// Defaults to "0" when neither the query string nor the session supplies a software id.
    /// </summary>
    string sSwId = "0";
    /// <summary>
    /// Empty unless Session["GoPagePath"] is set; the "S" save action then redirects there instead
    /// of to party selection.
    /// </summary>
    string goPagePath = "";
    /// <summary>
    /// When true, LoadData stops after storing the dataset and leaves the controls untouched.
    /// </summary>
    bool forAjax;
    protected void Page_Load(object sender, EventArgs e)
    {
        // The helpers are created before the query-string branches because those branches use dcn
        // and frn before the rest of the setup.
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        q = frn.FQSDecrypt(Request.QueryString);
        // ForCode answers a code-suggestion lookup with the first column of up to five rows,
        // written as XML, and needs no login.
        if (Request.QueryString.Count > 0 && Request.QueryString["ForCode"] == "YES")
        {
            // Single quotes are doubled so a quote typed into the prefix stays inside the SQL
            // string literal.
            string sCodeLike = (Request.QueryString["CodeLike"] ?? "").Replace("'", "''");
            // Finds codes whose refcodeno starts with the prefix and takes the lowest id for each
            // code. It orders by that id, highest first, and keeps five, so the five codes whose
            // first row is newest are returned.
            DataSet ds = dcn.FillDataset("select codeno from ( select top 5 min(id) mid, p.codeno from pmnam p join (select distinct codeno from  pmnam where refcodeno like '"+ sCodeLike + "%'   ) a on p.codeno=a.codeno group by p.codeno order by 1 desc ) c", CommandType.Text);
            Response.Clear();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Renaming the set, table and column makes GetXml emit a table/tr/td shape, e.g.
                // <table><tr><td>A001</td></tr></table>, which a browser can drop straight into
                // markup.
                ds.DataSetName = "table";
                ds.Tables[0].TableName = "tr";
                ds.Tables[0].Columns[0].ColumnName = "td";
                string sOut = ds.GetXml();
                Response.Write(sOut);
            }
            // With no rows the cleared response ends empty, which the caller can take to mean that
            // nothing matched.
            Response.End();
        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["ForQryData"] == "YES")
        {
            // This is the only query branch that requires a logged-in user.
            if (Session["UserId"] == null)
            {
                Response.Redirect("switchboard.aspx");
            }
            // LoadData keys on TxtCodeNo, so the code must be copied into the box before the call.
            TxtCodeNo.Text = Request.QueryString["CodeNo"];
            LoadData();
            string sJson="{}";
            // The JSON stays "{}" when the code has no row. A party that does exist is sent as an
            // array of row objects.
            if (dsCodeData.Tables[0].Rows.Count > 0)
            {
                sJson = Newtonsoft.Json.JsonConvert.SerializeObject(dsCodeData.Tables[0]);
            }
            Response.Clear();
            Response.Write(sJson);
            Response.End();

        }
        else if (Request.QueryString.Count > 0 && Request.QueryString["ForCheckPan"] == "YES")
        {
            string sPan = "";
            string sCodeNo = "";
            string sName = "";
            sPan = Request.QueryString["Panno"];
            sCodeNo = Request.QueryString["Codeno"];
            sName = Request.QueryString["pName"];
            // The name arrives Base64 encoded and is decoded as ASCII before the duplicate check.
            sName = Encoding.ASCII.GetString(Convert.FromBase64String(sName));
            DataSet dsData = dcn.FillDataset("usp_coo_checkPanName", "@PanNo~@CodeNo~@Name", sPan, sCodeNo, sName);
            Response.Clear();
            if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
            {
                string sOut = "";
                DataView dv = dsData.Tables[0].DefaultView;
                // Rows with T=1 are PAN matches and rows with T=2 are name matches; column 0 holds
                // the matching code in both.
                dv.RowFilter = "T=1";
                if (dv.Count > 0)
                {
                    sOut = sOut + "PAN No exist in following codes\n\n";
                    foreach (DataRowView dr in dv)
                    {
                        sOut = sOut + "[" + dr[0].ToString().ToUpper() + "]\n";
                    }
                }
                dv.RowFilter = "T=2";
                if (dv.Count > 0)
                {
                    sOut = sOut + "\n\nName exist in following codes\n\n";
                    foreach (DataRowView dr in dv)
                    {
                        sOut = sOut + "[" + dr[0].ToString().ToUpper() + "]\t";
                    }
                }
                // Any returned row produces a message ending in a question, e.g. "PAN No exist in
                // following codes\n\n[A001]\n\nDo you want to continue"; no rows gives an empty
                // body.
                sOut = sOut + "\nDo you want to continue";
                Response.Write(sOut);
            }
            Response.End();
        }
        // Normal page handling starts here; only requests without one of the three YES flags reach
        // it.
        frn.ManagePageKeyDown(this.Page);
        frn.SetDigitText(txtAadharNo);
        if (Session["UserId"] == null)
        {
            Response.Redirect("switchboard.aspx");
        }
        // Convert.ToInt32 runs only after the redirect above. That redirect ends the request, so
        // the session value is present at this point.
        iUserId = Convert.ToInt32(Session["UserId"]);
        if (!IsPostBack)
        {
            // The status starts at "0" so the later Convert.ToInt16 calls have a number even when
            // neither a code nor a status is supplied.
            hdnStatus.Value = "0";
            FillGroup();
            FillDdl();
            // A SwId in the query string is copied into the session and then read back, so the
            // session value wins and still matches the query when one was given.
            if (q["SwId"] != null)
            {
                sSwId = q["SwId"];
                Session["SwId"] = q["SwId"];
            }
            if (Session["SwId"] != null)
            {
                sSwId = Session["SwId"].ToString();
            }
            hdnSwId.Value = sSwId;
            // With a code the page edits an existing party. The code, reference code and status
            // controls are locked so the record's identity cannot change.
            if (q["CodeNo"] != null)
            {
                TxtCodeNo.Enabled = false;
                TxtRefCodeNo.Enabled = false;
                status.Enabled = false;
                TxtCodeNo.Text = q["CodeNo"];
                LoadData();
            }
            else if (q["Status"] != null && q["Status"].Trim() != "")
            {
                // A new party pre-ticks the software named by SwId. When that id has no checkbox,
                // the defaults come from Session["Software"].
                if (chkSwList.Items.FindByValue(q["SwId"]) != null)
                {
                    chkSwList.Items.FindByValue(q["SwId"]).Selected = true;
                }
                else
                {
                    if(Session["Software"] != null)
                    {
                        Softwares sw = new Softwares();
                        sw.CheckDefaultSoftware(Session["Software"].ToString(), chkSwList);
                    }
                }
                hdnStatus.Value = q["Status"];
                // Statuses 13 to 15 select the second company option and status 12 selects the
                // first; other statuses leave it alone. A non-numeric Status makes Convert.ToInt16
                // throw.
                if (Convert.ToInt16(hdnStatus.Value) > 11 && Convert.ToInt16(hdnStatus.Value) < 16)
                {
                    if (hdnStatus.Value == "12")
                        rblCompany.SelectedIndex = 0;
                    else
                        rblCompany.SelectedIndex = 1;
                }
            }
            else
            {
                // Without a code or a status there is nothing to create or edit, so the user goes
                // back to the switchboard.
                Response.Redirect("switchboard.aspx");
            }
        }
        // Status 1 is the only status whose name stays split into first, middle and last parts in
        // LoadData, so its PAN box is tied to the last name; every other status uses the
        // first-name box.
        if (Convert.ToInt16(hdnStatus.Value) == 1)
        {
            frn.SetPanValidBox(TxtPan, Convert.ToInt16(hdnStatus.Value), TxtLastName);
        }
        else
        {
            frn.SetPanValidBox(TxtPan, Convert.ToInt16(hdnStatus.Value), TxtFirstName);
        }
        frn.SetPanValidBox(txtSignPanNo);
        frn.SetTanValidBox(TxtTan, TxtFirstName);
        frn.SetTextFormat(TxtCIN, "X99999XX9999XXX999999");
        frn.SetTextFormat(txtFpp, "XXXXXX999999");
        frn.SetDateText(txtSignDOB);
        frn.SetDigitText(txtVatRegistrationNo);
        frn.SetDigitText(TxtCSTaxNo);
        frn.SetTextFormat(txtsrvSTCNo, "XXXXX9999XXX999");
        frn.SetTextFormat(txtGstRegNo, "99XXXXA9999XAAA");
        frn.CopyOnBlur(txtVatRegistrationNo, TxtCSTaxNo, 0);
        // These limits are set again on every request, so they also apply to pages produced after
        // a postback.
        txtVatRegistrationNo.MaxLength = 11;
        TxtCSTaxNo.MaxLength = 11;
        txtsrvSTCNo.MaxLength = 15;
        if (Session["GoPagePath"] != null)
        {
            goPagePath = ResolveClientUrl(Session["GoPagePath"].ToString());
            // On postbacks the literal keeps its earlier text, so without the Contains check the
            // goPagePath assignment would be appended again each time.
            if (!ltrDt.Text.Contains(" goPagePath='"))
                ltrDt.Text += " goPagePath='" + goPagePath + "'";
        }
        // Permission 12 is the same right that SaveData checks before an update, so the client
        // sees whether edits will be accepted.
        hdnModiRights.Value = CalriMex.UserPermission.Get(12) ? "1" : "0";
    }

    private void FillGroup()
    {
        // UspGroupMaster returns each group with two names, GroupNam and GroupNam1, and the list
        // below offers a group under either name.
        DataSet dsData = dcn.FillDataset("UspGroupMaster", "@QryType~@UserId~@istmplapp~@isonline", "FillDropDown", iUserId, CalriMex.CoSettings.IsTMPLApplicable, CalriMex.CoSettings.IsOnline ? 1 : 0);
        DataTable dt = dsData.Tables[0];
        DataTable dtinv = dsData.Tables[0].Copy();
        // GroupNam and GroupNam1 are swapped in the copy by a three-step rename through a
        // temporary GroupNam2.
        dtinv.Columns["GroupNam"].ColumnName = "GroupNam2";
        dtinv.Columns["GroupNam1"].ColumnName = "GroupNam";
        dtinv.Columns["GroupNam2"].ColumnName = "GroupNam1";
        DataView dv = dtinv.DefaultView;
        // The swapped rows are merged in only where the two names differ. A group named "Sales"
        // with alternate name "Retail" therefore appears under both names, both with the same
        // grpno.
        dv.RowFilter = "GroupNam<>GroupNam1";
        dt.Merge(dv.ToTable());

        DataView dvfinal = dt.DefaultView;
        // The merged list is sorted by the displayed name before binding.
        dvfinal.Sort = "groupnam";
        DataTable dt2 = dvfinal.ToTable();
        ddlGroup.DataSource = dt2;
        ddlGroup.DataTextField = "groupnam";
        ddlGroup.DataValueField = "grpno";
        ddlGroup.DataBind();
    }
    private void FillDdl()
    {
        // UspCompany must return three tables in this order: registrars, then categories, then
        // subcategories. Only Tables.Count > 0 is checked, so fewer than three would fail at index
        // 1 or 2.
        DataSet ds = dcn.FillDataset("UspCompany");
        if (ds != null && ds.Tables.Count > 0)
        {
            ddlRegistrar.DataSource = ds.Tables[0];
            DDLstCategory.DataSource = ds.Tables[1];
            DDLstSubCategory.DataSource = ds.Tables[2];
            ddlRegistrar.DataTextField = "STATE";
            ddlRegistrar.DataValueField = "RegId";
            DDLstCategory.DataTextField = "CatName";
            DDLstCategory.DataValueField = "Cat_id";
            DDLstSubCategory.DataTextField = "CatName";
            DDLstSubCategory.DataValueField = "Cat_id";
            ddlRegistrar.DataBind();
            DDLstCategory.DataBind();
            DDLstSubCategory.DataBind();
            // A blank first item lets a party have no registrar. It is inserted after DataBind so
            // binding does not remove it.
            ddlRegistrar.Items.Insert(0, new ListItem("", ""));
            string sArrR = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Builds a client-side lookup from registrar id to description;
                // JavaScriptStringEncode keeps quotes in a description from breaking the script.
                sArrR += "sArr[" + dr["regid"].ToString() + "]='" + HttpUtility.JavaScriptStringEncode(dr["descr"].ToString()) + "';";
            }
            // The array is sized Max(RegId)+2, e.g. a highest id of 7 gives new Array(9), and slot
            // 0 is set to '' to match the blank dropdown item. The literal is replaced, not
            // appended, so goPagePath must be added after this.
            sArrR = "var sArr= new Array(" + (Convert.ToInt16(ds.Tables[0].Compute("Max(RegId)", "")) + 2).ToString() + "); sArr[0]='';  " + sArrR;

            ltrDt.Text = sArrR;
        }
    }
    protected void LoadData()
    {
        // The record is keyed on TxtCodeNo.Text, so callers set that box first.
        DataSet ds = dcn.FillDataset("UspIndividual", "@QryType~@CodeNo", "Select", TxtCodeNo.Text);
        dsCodeData = ds;
        if (forAjax) return;
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            TxtRefCodeNo.Text = Convert.ToString(dr["RefCodeNo"]);
            ddlGroup.Value = dr["GRPNO"].ToString();
            ChkDigisign.Checked = dr["digisign"].ToString() == "True" ? true : false;
            // The status stored with the party replaces the one from the query string. The name
            // handling below and later saves then follow the record's status.
            hdnStatus.Value = dr["statu"].ToString();
            TxtPrefixName.Text = dr["Prefix"].ToString();
            TxtFirstName.Text = dr["FRNAME"].ToString();
            TxtMiddleName.Text = dr["MDNAME"].ToString();
            TxtLastName.Text = dr["LTNAME"].ToString();
            lblGstVerify.Text = "Not Verified";
            // Any gstinverify value above 0 counts as verified; a null value would make
            // Convert.ToInt16 throw.
            if (Convert.ToInt16(dr["gstinverify"].ToString()) > 0)
            {
                lblGstVerify.Text = "Verified";
            }
            // Statuses other than 1 keep the whole name in the Name column, so it goes into the
            // first-name box and the middle and last boxes are cleared.
            if (Convert.ToInt16(hdnStatus.Value) != 1)
            {
                TxtFirstName.Text = dr["Name"].ToString();
                TxtMiddleName.Text = "";
                TxtLastName.Text = "";
            }
            TxtPrefixFName.Text = dr["FPrefix"].ToString();
            TxtFirstFName.Text = dr["ffrname"].ToString();
            TxtMiddleFName.Text = dr["fmdname"].ToString();
            TxtLastFName.Text = dr["fltname"].ToString();
            TxtPrefixSName.Text = dr["HPrefix"].ToString();
            TxtFirstSName.Text = dr["HFRNAME"].ToString();
            TxtMiddleSName.Text = dr["HMDNAME"].ToString();
            TxtLastSName.Text = dr["HLTNAME"].ToString();
            hdnPhoto.Value = dr["photo"].ToString();
            imgPhoto.ImageUrl = hdnPhoto.Value;
            TxtQualification.Text = dr["Qualification"].ToString();
            TxtNationality.Text = dr["Nationality"].ToString();
            TxtOccupation.Text = dr["Occupation"].ToString();
            // M selects index 0, F index 1 and O index 2; any other code gives -1, which clears
            // the selection. The signatory list uses the same mapping.
            rdoSex.SelectedIndex = dr["sex"].ToString() == "M" ? 0 : dr["sex"].ToString() == "O" ? 2 : dr["sex"].ToString() == "F" ? 1 : -1;
            rblSignSex.SelectedIndex = dr["sex"].ToString() == "M" ? 0 : dr["sex"].ToString() == "O" ? 2 : dr["sex"].ToString() == "F" ? 1 : -1;

            frn.setDateInBox(txtSignDOB, dr["SignDob"]);

            TxtPassportNo.Text = dr["PassportNo"].ToString();
            TxtVoters.Text = dr["Voter_id"].ToString();
            txtAadharNo.Text = dr["AadharNo"].ToString();
            txtAadharName.Text = dr["AadharName"].ToString();
            txtAadhaarMobileNO.Text = dr["AadhaarMobileNO"].ToString();
            frn.findcombovalue(ddlAadharAvailable, dr["AadharAvailable"].ToString(),true);
            frn.findcombovalue(ddlPassportAvailable, dr["PassportAvailable"].ToString(),true);
            txtFpp.Text = dr["FppData"].ToString();
            frn.findcombovalue(ddlFpp, dr["FppApplicable"].ToString(),true);

            TxtDin.Text = dr["DIN"].ToString();
            txtPrevName.Text = dr["PrevName"].ToString();
            frn.setDateInBox(TxtDOB, dr["Birth"]);
            frn.setDateInBox(txtCommDate, dr["CommDate"]);
            // When Birth is null setDateInBox leaves the box empty. In that case the free-text
            // birthstr is shown instead, if it is not null.
            if (TxtDOB.Text == "" && !DBNull.Value.Equals(dr["birthstr"]))
                TxtDOB.Text = dr["birthstr"].ToString();

            frn.findcombovalue(resiStatus, dr["rstatu"].ToString(),true);
            TxtPan.Text = dr["Paccno"].ToString();
            TxtTan.Text = dr["Tan"].ToString();
            frn.findcombovalue(ddlUActivity, dr["uactivity"].ToString(),true);
            frn.findcombovalue(ddlUType, dr["utype"].ToString(),true);
            txtURegDate.Text = dr["uregdt"].ToString();
            txtURegNo.Text = dr["uregno"].ToString();
            txtBusinessNmPrefix.Text = dr["BPrefix"].ToString();
            TxtBusinessName.Text = dr["BusinessNm"].ToString();
            txtContactPerson.Text = dr["NameCont"].ToString();
            frn.findcombotext(DDLstNatureofBussiness, dr["Nature"].ToString(),true);
            frn.findcombotext(DDLstSVMethod, dr["Stvalu"].ToString(),true);
            TxtCSTaxNo.Text = dr["CSTNO"].ToString();
            txtsrvSTCNo.Text = dr["srvSTCNo"].ToString();
            txtVatRegistrationNo.Text = dr["VRN"].ToString();
            txtGstRegNo.Text = dr["GSTIN"].ToString();
            TxtOther.Text = dr["OtherInfo"].ToString();

            // Each software flag column maps to a fixed chkSwList index, and SaveData reads the
            // same indexes back. Reordering the checkbox items breaks both directions.
            if (Convert.ToInt16(dr["tax"]) != 0) chkSwList.Items[1].Selected = true;
            if (Convert.ToInt16(dr["Tds"]) != 0) chkSwList.Items[2].Selected = true;
            if (Convert.ToInt16(dr["Srv"]) != 0) chkSwList.Items[3].Selected = true;
            // gst, sft and AllSoftware are checked for DBNull first, since they can be null; the
            // other flag columns are converted directly.
            if (!DBNull.Value.Equals(dr["gst"]) && Convert.ToInt16(dr["Gst"]) != 0) chkSwList.Items[12].Selected = true;
            if (!DBNull.Value.Equals(dr["sft"]) && Convert.ToInt16(dr["sft"]) != 0) chkSwList.Items[13].Selected = true;
            if (Convert.ToInt16(dr["Bal"]) != 0) chkSwList.Items[5].Selected = true;
            if (Convert.ToInt16(dr["ROC"]) != 0) chkSwList.Items[7].Selected = true;
            if (Convert.ToInt16(dr["Fbt"]) != 0) chkSwList.Items[4].Selected = true;
            if (Convert.ToInt16(dr["Scn"]) != 0) chkSwList.Items[11].Selected = true;
            if (Convert.ToInt16(dr["frm"]) != 0) chkSwList.Items[10].Selected = true;
            if (Convert.ToInt16(dr["CMA"]) != 0) chkSwList.Items[9].Selected = true;
            if (Convert.ToInt16(dr["VAT"]) != 0) chkSwList.Items[6].Selected = true;
            if (Convert.ToInt16(dr["ASO"]) != 0) chkSwList.Items[8].Selected = true;
            if (!DBNull.Value.Equals(dr["AllSoftware"]) && Convert.ToInt16(dr["AllSoftware"]) != 0) chkSwList.Items[0].Selected = true;
            TxtSigningName.Text = dr["NameRt"].ToString();
            TxtSigningFaterName.Text = dr["FNameRt"].ToString();
            TxtDesignation.Text = dr["Desig"].ToString();
            txtSignPanNo.Text = dr["signPanNo"].ToString();
            TxtCIN.Text = dr["cin"].ToString();
            txtGLN.Text = dr["gln"].ToString();
            TxtOtherSpecify.Text = dr["Other_Cat"].ToString();
            TxtSec25.Text = dr["Sections_25_licno"].ToString();
            if (!DBNull.Value.Equals(dr["Is_HavingShareCap"]))
            {
                if (Convert.ToBoolean(dr["Is_HavingShareCap"]))
                    rblShareCap.SelectedIndex = 0;
                else
                    rblShareCap.SelectedIndex = 1;
            }

            // The second share-capital column is applied after the first, so when both are present
            // Is_NotHavingShareCap decides the selection.
            if (!DBNull.Value.Equals(dr["Is_NotHavingShareCap"]))
            {
                if (Convert.ToBoolean(dr["Is_NotHavingShareCap"]))
                    rblShareCap.SelectedIndex = 1;
                else
                    rblShareCap.SelectedIndex = 0;
            }
            frn.findcombovalue(ddlRegistrar, dr["reg_of_co"].ToString(),true);
            frn.findcombovalue(DDLstCategory, dr["Category"].ToString(),true);
            frn.findcombovalue(DDLstSubCategory, dr["sub_cat"].ToString(),true);
            frn.findcombovalue(rblCompType, dr["Company_Type"].ToString(),true);
            // Status 12 selects the first company option and every other status the second,
            // matching the choice made from the query string on load.
            if (dr["statu"].ToString() == "12") rblCompany.SelectedIndex = 0; else rblCompany.SelectedIndex = 1;
            if (!DBNull.Value.Equals(dr["IsLLP"]) && dr["IsLLP"] != null)
                chkIsLLP.Checked = Convert.ToBoolean(dr["IsLLP"]);
            if (!DBNull.Value.Equals(dr["LLPId"]) && dr["LLPId"] != null)
                txtLLPId.Text = dr["LLPID"].ToString();
            if (!DBNull.Value.Equals(dr["OnePersonCompany"]) && dr["OnePersonCompany"] != null)
                chkCompanyOnePerson.Checked = Convert.ToBoolean(dr["OnePersonCompany"]);

            frn.findcombovalue(DDLstFirmStatus, dr["mrt"].ToString(),true);
        }
        else
        {
            // A missing party shows an alert and sends the browser back to party selection.
            // Registering the script also marks the key that btnSaveDt_Click checks.
            this.ClientScript.RegisterStartupScript(this.GetType(), ClientID, "alert('Party Not Exist');window.location.href='partyselection.aspx?SwId=0';", true);
        }
    }


    protected void SaveData()
    {
        CalriMex.CoUserSettings user = new CalriMex.CoUserSettings();
        CalriMex.CoUserSettings.seTtings objSetting = new CalriMex.CoUserSettings.seTtings();
        // The user settings are loaded only for AssId, which is sent only in online mode.
        objSetting = user.getUserSetting(Convert.ToInt32(Session["UserId"]));
        string pageType = "";
        string mdFlag = "Insert";

        // A codeno in the decrypted query string means the form edits an existing party; otherwise
        // it inserts one.
        if (q["codeno"] != null && q["codeno"] != "")
        {
            mdFlag = "Update";
        }
        else
        {
            mdFlag = "Insert";
        }

        // Without permission 12 an update is silently skipped, and without permission 11 an insert
        // is. Nothing is registered in either case, so the click handler still redirects.
        if (!CalriMex.UserPermission.Get(12) && mdFlag == "Update")
        {
            return;
        }
        else if (!CalriMex.UserPermission.Get(11) && mdFlag == "Insert")
        {
            return;
        }

        // Mode 1 ("Change") always inserts, dated today, even when the party already exists. Mode
        // 2 ("Correct") keeps the insert or update chosen above.
        if (hdnMode.Value == "1")
        {
            pageType = "Change";
            mdFlag = "Insert";
        }
        else if (hdnMode.Value == "2")
        {
            pageType = "Correct";
        }

        Database edb = (new CalriMex.Function.Function()).GetDatabaseConnection(0, 0);
        DbCommand cmd = edb.GetStoredProcCommand("UspIndividual");

        edb.AddInParameter(cmd, "@QryType", DbType.String, mdFlag);
        if (pageType == "Change")
        {
            edb.AddInParameter(cmd, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
        }
        edb.AddInParameter(cmd, "@Type", DbType.String, pageType);
        edb.AddInParameter(cmd, "@nameid", DbType.Int32, 1);
        // A plain new party sends its reference code as the code. The procedure's reply replaces
        // it further down.
        if (mdFlag == "Insert" && pageType == "")
        {
            TxtCodeNo.Text = TxtRefCodeNo.Text;
        }
        // Online mode sends SoftType 0 plus the association id and TMPL flag; offline sends only
        // SoftType 1.
        if (CalriMex.CoSettings.IsOnline)
        {
            edb.AddInParameter(cmd, "@SoftType", DbType.Int16, 0);
            edb.AddInParameter(cmd, "@AssociationId", DbType.Int16, objSetting.AssId);
            edb.AddInParameter(cmd, "@isTmpl", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        }
        else
        {
            edb.AddInParameter(cmd, "@SoftType", DbType.Int16, 1);
        }
        edb.AddInParameter(cmd, "@codeno", DbType.String, TxtCodeNo.Text);
        edb.AddInParameter(cmd, "@RefCodeNo", DbType.String, TxtRefCodeNo.Text);
        edb.AddInParameter(cmd, "@userid", DbType.Int32, Convert.ToInt32(Session["userid"]));
        // Status 1 takes sex from the individual's own selector; every other status takes the
        // signatory's.
        if (Convert.ToInt16(hdnStatus.Value) == 1)
        {
            edb.AddInParameter(cmd, "@sex", DbType.String, rdoSex.SelectedValue);
        }
        else
        {
            edb.AddInParameter(cmd, "@sex", DbType.String, rblSignSex.SelectedValue);
        }
        edb.AddInParameter(cmd, "@STATU", DbType.String, hdnStatus.Value);

        edb.AddInParameter(cmd, "@RSTATU", DbType.String, resiStatus.SelectedValue);

        edb.AddInParameter(cmd, "@birthstr", DbType.String, TxtDOB.Text);
        edb.AddInParameter(cmd, "@CommDate", DbType.String, txtCommDate.Text);
        DateTime dt = new DateTime();
        DateTime.TryParse(TxtDOB.Text, out dt);
        // A date that TryParse cannot read leaves dt at DateTime.MinValue, which is before 2 Jan
        // 1800. Such text and very old dates are both cleared, so Birth goes as null, while the
        // raw text was already sent as birthstr above.
        if (dt <= Convert.ToDateTime("02-Jan-1800"))
        {
            TxtDOB.Text = "";
        }
        
        if (TxtDOB.Text != "")
        {
            edb.AddInParameter(cmd, "@Birth", DbType.DateTime, TxtDOB.Text);
        }
        else
            edb.AddInParameter(cmd, "@Birth", DbType.DateTime, null);
        
        edb.AddInParameter(cmd, "@PassportNo", DbType.String, TxtPassportNo.Text);
        edb.AddInParameter(cmd, "@FRNAME", DbType.String, TxtFirstName.Text);
        edb.AddInParameter(cmd, "@MDNAME", DbType.String, TxtMiddleName.Text);
        edb.AddInParameter(cmd, "@LTNAME", DbType.String, TxtLastName.Text);
        edb.AddInParameter(cmd, "@GRPNO", DbType.String, ddlGroup.Value);
        edb.AddInParameter(cmd, "@FPrefix", DbType.String, TxtPrefixFName.Text);
        edb.AddInParameter(cmd, "@ffrname", DbType.String, TxtFirstFName.Text);
        edb.AddInParameter(cmd, "@fmdname", DbType.String, TxtMiddleFName.Text);
        edb.AddInParameter(cmd, "@fltname", DbType.String, TxtLastFName.Text);
        edb.AddInParameter(cmd, "@HPrefix", DbType.String, TxtPrefixSName.Text);
        edb.AddInParameter(cmd, "@HFRNAME", DbType.String, TxtFirstSName.Text);
        edb.AddInParameter(cmd, "@HMDNAME", DbType.String, TxtMiddleSName.Text);
        edb.AddInParameter(cmd, "@HLTNAME", DbType.String, TxtLastSName.Text);
        edb.AddInParameter(cmd, "@BPrefix", DbType.String, txtBusinessNmPrefix.Text);
        edb.AddInParameter(cmd, "@photo", DbType.String, hdnPhoto.Value);
        // For statuses 12, 13, 14 and 16 the business name is forced to the first-name box, which
        // holds the whole name for non-individuals.
        if (hdnStatus.Value.Equals("12") || hdnStatus.Value.Equals("13") || hdnStatus.Value.Equals("14") || hdnStatus.Value.Equals("16"))
        {
            TxtBusinessName.Text = TxtFirstName.Text;
        }
        edb.AddInParameter(cmd, "@BusinessNm", DbType.String, TxtBusinessName.Text);
        edb.AddInParameter(cmd, "@NameCont", DbType.String, txtContactPerson.Text);
        edb.AddInParameter(cmd, "@Prefix", DbType.String, TxtPrefixName.Text);
        // The middle part adds a second space only when it is not blank. First "A", middle "" and
        // last "B" give "A B"; with middle "K" the result is "A K B". The father's and spouse
        // names below follow the same rule.
        edb.AddInParameter(cmd, "@Name", DbType.String, TxtFirstName.Text + " " + TxtMiddleName.Text + (TxtMiddleName.Text.Trim() == "" ? "" : " ") + TxtLastName.Text);
        edb.AddInParameter(cmd, "@fName", DbType.String, TxtFirstFName.Text + " " + TxtMiddleFName.Text + (TxtMiddleFName.Text.Trim() == "" ? "" : " ") + TxtLastFName.Text);
        edb.AddInParameter(cmd, "@HNAME", DbType.String, TxtFirstSName.Text + " " + TxtMiddleSName.Text + (TxtMiddleSName.Text.Trim() == "" ? "" : " ") + TxtLastSName.Text);
        edb.AddInParameter(cmd, "@digisign", DbType.Byte, ChkDigisign.Checked == false ? 0 : 1);
        edb.AddInParameter(cmd, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
        if (txtSignDOB.Text == "")
            edb.AddInParameter(cmd, "@SignDob", DbType.DateTime, null);
        else
            edb.AddInParameter(cmd, "@SignDob", DbType.DateTime, txtSignDOB.Text);

        // These indexes must stay in step with the ones LoadData uses to tick chkSwList.
        edb.AddInParameter(cmd, "@Tax", DbType.Boolean, chkSwList.Items[1].Selected);
        edb.AddInParameter(cmd, "@Tds", DbType.Boolean, chkSwList.Items[2].Selected);
        edb.AddInParameter(cmd, "@Srv", DbType.Boolean, chkSwList.Items[3].Selected);
        edb.AddInParameter(cmd, "@Bal", DbType.Boolean, chkSwList.Items[5].Selected);
        edb.AddInParameter(cmd, "@ROC", DbType.Boolean, chkSwList.Items[7].Selected);
        edb.AddInParameter(cmd, "@Fbt", DbType.Boolean, chkSwList.Items[4].Selected);
        edb.AddInParameter(cmd, "@Scn", DbType.Boolean, chkSwList.Items[11].Selected);
        edb.AddInParameter(cmd, "@frm", DbType.Boolean, chkSwList.Items[10].Selected);
        edb.AddInParameter(cmd, "@pay", DbType.Boolean, chkSwList.Items[10].Selected);
        edb.AddInParameter(cmd, "@gst", DbType.Boolean, chkSwList.Items[12].Selected);
        edb.AddInParameter(cmd, "@sft", DbType.Boolean, chkSwList.Items[13].Selected);

        edb.AddInParameter(cmd, "@CMA", DbType.Boolean, chkSwList.Items[9].Selected);
        edb.AddInParameter(cmd, "@VAT", DbType.Boolean, chkSwList.Items[6].Selected);
        edb.AddInParameter(cmd, "@ASO", DbType.Boolean, chkSwList.Items[8].Selected);
        edb.AddInParameter(cmd, "@AllSoftware", DbType.Boolean, chkSwList.Items[0].Selected);

        edb.AddInParameter(cmd, "@uregno", DbType.String, txtURegNo.Text.ToUpper());
        edb.AddInParameter(cmd, "@uregdt", DbType.String, txtURegDate.Text.ToUpper());
        edb.AddInParameter(cmd, "@utype", DbType.String, ddlUType.SelectedItem.Value.ToUpper());
        edb.AddInParameter(cmd, "@uactivity", DbType.String, ddlUActivity.SelectedItem.Value.ToUpper());

        edb.AddInParameter(cmd, "@Paccno", DbType.String, TxtPan.Text.ToUpper());

        edb.AddInParameter(cmd, "@Tan", DbType.String, TxtTan.Text);
        edb.AddInParameter(cmd, "@VRN", DbType.String, txtVatRegistrationNo.Text);
        edb.AddInParameter(cmd, "@GSTIN", DbType.String, txtGstRegNo.Text);
        edb.AddInParameter(cmd, "@CSTNO", DbType.String, TxtCSTaxNo.Text);
        edb.AddInParameter(cmd, "@SRVSTCNO", DbType.String, txtsrvSTCNo.Text);
        edb.AddInParameter(cmd, "@Nature", DbType.String, DDLstNatureofBussiness.Text);

        edb.AddInParameter(cmd, "@Stvalu", DbType.String, DDLstSVMethod.Text);
        edb.AddInParameter(cmd, "@NameRt", DbType.String, TxtSigningName.Text);
        edb.AddInParameter(cmd, "@FNameRt", DbType.String, TxtSigningFaterName.Text);
        edb.AddInParameter(cmd, "@signPanNo", DbType.String, txtSignPanNo.Text);
        edb.AddInParameter(cmd, "@Desig", DbType.String, TxtDesignation.Text);
        edb.AddInParameter(cmd, "@DIN", DbType.String, TxtDin.Text);
        edb.AddInParameter(cmd, "@Voter_id", DbType.String, TxtVoters.Text);
        edb.AddInParameter(cmd, "@AadharNo", DbType.String, txtAadharNo.Text);
        edb.AddInParameter(cmd, "@AadharName", DbType.String, txtAadharName.Text);
        edb.AddInParameter(cmd, "@AadhaarMobileNO", DbType.String, txtAadhaarMobileNO.Text);
        edb.AddInParameter(cmd, "@AadharAvailable", DbType.String, ddlAadharAvailable.SelectedItem.Value);
        edb.AddInParameter(cmd, "@PassportAvailable", DbType.String, ddlPassportAvailable.SelectedItem.Value);
        edb.AddInParameter(cmd, "@FppData", DbType.String, txtFpp.Text);
        edb.AddInParameter(cmd, "@FppApplicable", DbType.String, ddlFpp.SelectedItem.Value);
        edb.AddInParameter(cmd, "@Nationality", DbType.String, TxtNationality.Text);
        edb.AddInParameter(cmd, "@Occupation", DbType.String, TxtOccupation.Text);
        edb.AddInParameter(cmd, "@Qualification", DbType.String, TxtQualification.Text);
        edb.AddInParameter(cmd, "@OtherInfo", DbType.String, TxtOther.Text);
        edb.AddInParameter(cmd, "@CIN", DbType.String, TxtCIN.Text);
        edb.AddInParameter(cmd, "@gln", DbType.String, txtGLN.Text);
        edb.AddInParameter(cmd, "@Other_Cat", DbType.String, TxtOtherSpecify.Text);
        edb.AddInParameter(cmd, "@Sections_25_licno", DbType.String, TxtSec25.Text);
        // Both share-capital options are sent as separate flags from the two radio items.
        edb.AddInParameter(cmd, "@Is_HavingShareCap", DbType.String, rblShareCap.Items[0].Selected);
        edb.AddInParameter(cmd, "@Is_NotHavingShareCap", DbType.String, rblShareCap.Items[1].Selected);

        edb.AddInParameter(cmd, "@PrevName", DbType.String, txtPrevName.Text);
        edb.AddInParameter(cmd, "@IsLLP", DbType.Boolean, chkIsLLP.Checked);
        edb.AddInParameter(cmd, "@LLPID", DbType.String, txtLLPId.Text);
        edb.AddInParameter(cmd, "@OnePersonCompany", DbType.Boolean, chkCompanyOnePerson.Checked);

        // Company_Type is added only when an option is selected; otherwise the parameter is left
        // out.
        if (rblCompType.SelectedIndex >= 0)
        {
            edb.AddInParameter(cmd, "@Company_Type", DbType.Int16, Convert.ToInt16(rblCompType.SelectedValue));
        }
        edb.AddInParameter(cmd, "@reg_of_co", DbType.String, ddlRegistrar.SelectedValue);
        edb.AddInParameter(cmd, "@Category", DbType.String, DDLstCategory.SelectedValue);
        edb.AddInParameter(cmd, "@sub_Cat", DbType.String, DDLstSubCategory.SelectedValue);
        edb.AddInParameter(cmd, "@mrt", DbType.String, DDLstFirmStatus.SelectedValue);
        DataSet dt3 = new DataSet();
        // The procedure's first result table carries the new code for plain inserts and may carry
        // a Refusal column.
        dt3 = edb.ExecuteDataSet(cmd);
        // Only a plain insert reads the returned code; updates and Change or Correct saves keep
        // the code already in the box.
        if (mdFlag == "Insert" && pageType == "" && dt3.Tables.Count > 0 && dt3.Tables[0].Rows.Count > 0)
        {
            TxtCodeNo.Text = Convert.ToString(dt3.Tables[0].Rows[0][0]);
            // an empty or used code: no party, and the procedure's reason shown on the page
            if (dt3.Tables[0].Columns.Contains("Refusal"))
            {
                // The refusal text is encoded for a JavaScript string. The registered script also
                // tells btnSaveDt_Click to stay on the page instead of redirecting.
                ClientScript.RegisterStartupScript(GetType(), ClientID, "alert('" + HttpUtility.JavaScriptStringEncode(Convert.ToString(dt3.Tables[0].Rows[0]["Refusal"])) + "');", true);
                return;
            }
        }

        // Update the Firm name in Client DB
        CalriMex.ClientCreation.ClientCreation Client = new CalriMex.ClientCreation.ClientCreation();
        // The client list is updated after any save that was neither refused nor skipped. Its
        // display name collapses one round of double spaces, e.g. "Mr" + "A" + "" + "B" becomes
        // "Mr A B".
        Client.UpdatePANClientList(TxtPan.Text, TxtCodeNo.Text, TxtDOB.Text, TxtLastName.Text, TxtFirstName.Text + " " + TxtMiddleName.Text, TxtPrefixName.Text, (TxtPrefixName.Text + " " + TxtFirstName.Text + " " + TxtMiddleName.Text + " " + TxtLastName.Text).Replace("  ", " "), null, null, null, null, null, null, null, null, null, TxtBusinessName.Text, null, null, null, null, null, null, null, null, null);
    }
    protected void btnPhoto_Click(object sender, EventArgs e)
    {
        // Uploaded photos live in the pp folder under the page's directory, which is created on
        // first use.
        if (!Directory.Exists(Server.MapPath("pp"))) Directory.CreateDirectory(Server.MapPath("pp"));
        // FileInfo is built from the client's file name only to read its extension; nothing is
        // read from disk.
        FileInfo fi = fupPhoto.HasFile ? new FileInfo(fupPhoto.PostedFile.FileName) : null;
        // Only jpg, jpeg, gif, png and bmp pass, in any case. For "Photo.PNG" the extension
        // becomes "~png~", which is found in the list; no file or no extension is rejected.
        if (fi == null || fi.Extension == "" || !("~jpg~jpeg~gif~png~bmp~~~~~~~~".ToLower().Contains("~" + fi.Extension.Substring(1).ToLower() + "~")))
        {
            string sMsg = "alert('Invalid File Type');";
            // For an existing party, setMode is called again with the hidden mode so the client
            // restores the edit mode lost in the postback.
            if (q["Mode"] == "Update" || q["CodeNo"] != null)
            {
                sMsg = "setMode(" + hdnMode.Value + ");" + sMsg;
            }
            ClientScript.RegisterStartupScript(this.GetType(), ClientID, sMsg, true);
            return;
        }
        // The stored path is pp/ plus the first five hex digits of a new GUID plus the original
        // extension, so each upload gets a new name.
        hdnPhoto.Value = "pp/" + Guid.NewGuid().ToString().Replace("-", "").Substring(0, 5) + fi.Extension;
        fupPhoto.PostedFile.SaveAs(Server.MapPath(hdnPhoto.Value));
        // The preview and hdnPhoto point at the new file; the record is not saved here, SaveData
        // sends hdnPhoto later.
        imgPhoto.ImageUrl = hdnPhoto.Value;
        if (q["Mode"] == "Update" || q["CodeNo"] != null)
        {
            ClientScript.RegisterStartupScript(this.GetType(), ClientID, "setMode(" + hdnMode.Value + ");", true);
        }
    }
    protected void btnSaveDt_Click(object sender, EventArgs e)
    {
        SaveData();
        // A registered startup script means SaveData refused the save and queued an alert, so the
        // page stays to show it instead of redirecting.
        if (ClientScript.IsStartupScriptRegistered(GetType(), ClientID))
        {
            return;
        }
        // Unlike Page_Load, the query-string SwId wins here, and the session value is used only
        // when the query has none.
        if (q["SwId"] != null)
        {
            sSwId = q["SwId"];
        }
        else if (Session["SwId"] != null)
        {
            sSwId = Session["SwId"].ToString();
        }
        // Party selection is the default target when hdnAct matches no case.
        string sPage = "PartySelection.aspx?SwId=" + sSwId + "&CodeNo=" + TxtCodeNo.Text;
        string sNext = "../../CalriMexV2/PartyCreation.aspx";
        switch (hdnAct.Value)
        {
            case "C":
                sPage = "../Master/Forms/ContactDetails.aspx?GoTo=" + sNext + "&ComeFrom=" + sNext + "&CodeNo=" + TxtCodeNo.Text;
                break;
            case "GS":
                Session["GstCodeNo"] = TxtCodeNo.Text;
                sPage = "../CompuGst/UserCredentials.htm?ACT=getGstn" + "&CodeNo=" + TxtCodeNo.Text + "&SwId=16&redirect=Master";
                break;
            case "G":
                sPage = "../Master/Forms/ManageGroup.aspx?Goto=../../CalriMexV2/partycreation.aspx" + "?CodeNo=" + TxtCodeNo.Text;
                break;
            case "GST": sPage = "../CompuGst/UserCredentials.htm?ACT=getGstn&CodeNo=" + TxtCodeNo.Text + "&SwId=16&redirect=Master"; break;
            case "PG":
                sPage = hdnpagePt.Value;
                // Adding "?a=1" to a target without a query string lets the code parameters be
                // appended with "&", e.g. "X.aspx" becomes "X.aspx?a=1&CodeNo=A001&status=1".
                if (sPage.IndexOf("?") < 0) { sPage += "?a=1"; }
                sPage += "&CodeNo=" + TxtCodeNo.Text + "&status=" + hdnStatus.Value; break;
            case "S":
                sPage = "PartySelection.aspx?SwId=" + sSwId;
                // goPagePath is set in Page_Load, which runs before this handler, so a saved
                // return path replaces party selection.
                if (goPagePath != "")
                {
                    sPage = goPagePath;
                }
                break;
            case "A":
                // The address page is told to return to this page with the saved code, so editing
                // continues on the same party.
                sNext = "PartyCreation.aspx?CodeNo=" + TxtCodeNo.Text;
                sPage = "partyaddress.htm?GoToPage=" + sNext + "&ComeFrom=" + sNext + "&CodeNo=" + TxtCodeNo.Text;
                break;
            case "B":
                sPage = "../Master/Forms/FrmBank.aspx?GoToPage=" + sNext + "&ComeFrom=" + sNext + "&CodeNo=" + TxtCodeNo.Text;
                break;
        }
        // When invoices apply, every save goes to party selection for software 21 whatever the
        // action was. The tick count makes each redirect URL unique.
        if (CalriMex.CoSettings.IsInvoiceApplicable)
        {
            sPage = "PartySelection.aspx?SwId=21&_=" + DateTime.Now.Ticks;
        }
        Response.Redirect(sPage);
    }
}
