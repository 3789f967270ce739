/*
 * Builds the server-side state of a document search page. It reads setup, user, template and
 * document rows through obj's Express or Compact methods, chosen on each call by whether
 * Session["SoftLevel"] is "Express", and then shows, hides, fills or captions page controls from
 * those rows. ShowForDepttLetter links a department letter to a tbl_DMS_DocumentMain row, creating
 * one through InsertData when none exists, writes the letter's stored bytes to uploadedFiles and
 * binds that row to Grd_DocDetail. SetAsPerTax and SetAsPerDL prefill client, year and type fields
 * from session values, and SetAsPerSetup switches each metadata field on or off from the first
 * tbl_DMS_MainSetup row. The methods share CmdText, TblGrd, obj and userid, and each method
 * overwrites CmdText and TblGrd before using them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CO_DocLib;
using CalriMex;

public partial class CompuDMS_frmsearch : System.Web.UI.Page
{
    /// <summary>
    /// Finds or creates the tbl_DMS_DocumentMain row whose Doc_DepttLetterId is the DocId query
    /// value. It then exports the letter's bDocFile bytes to uploadedFiles and binds that one
    /// approved, unrecycled row to Grd_DocDetail. It returns early, leaving the grid untouched,
    /// when tbl_dpt_PartyForm holds no row for the id.
    /// </summary>
    void ShowForDepttLetter()
    {
        // Convert.ToInt32 throws when the DocId text is not a whole number.
        int deptid = Convert.ToInt32(Request.QueryString["DocId"].ToString());
        string ext = Request.QueryString["DocId"].ToString()=="Calculation"?".XLS":".DOC";
        int id = 0;
        // This database name qualifies tbl_dpt_PartyForm with a three-part name (name.dbo.table),
        // so the form table can sit in a different database from the document table.
        string fname = DBConnect.GetDbName();
        // Because isnull maps a null letter id to 0 on the column side, a document with no letter
        // id matches only when deptid is 0. This lookup and the party-form read always use the
        // Express methods, whatever SoftLevel holds.
        CmdText = "select isnull(Doc_id,0) from tbl_DMS_DocumentMain where isnull(Doc_DepttLetterId,0)=" + deptid;
        string tmpstr = "";
        int resid = 0;
        // A blank result leaves resid at 0, which marks that no document row is linked to this
        // letter yet.
        tmpstr = obj.GetDataScalerExpress(CmdText).ToString() ;
        if (tmpstr != null && tmpstr != "")
            resid = Convert.ToInt32(tmpstr);
        CmdText = "select * from " + fname + ".dbo.tbl_dpt_PartyForm where DocId=" + deptid;
        DataTable dttemp = obj.GetDataSetExpress(CmdText).Tables[0];
        // With no party form there is nothing to export, so the method stops before it creates any
        // document row. Moving InsertData ahead of this check would create document rows that have
        // no file.
        if (dttemp.Rows.Count <= 0)
            return;
        // Only a missing link creates a row. For example, resid 57 reuses document 57, while resid
        // 0 calls InsertData and uses the new max+1 id.
        if (resid <= 0)
            id = InsertData(deptid);
        else
            id = resid;
        // The cast needs bDocFile to hold binary data; a DBNull value there throws
        // InvalidCastException.
        byte[] contents = (byte[])dttemp.Rows[0]["bDocFile"];
        // The file name is Dmsdoc plus the document id plus ext. For example, id 42 with .DOC
        // gives uploadedFiles/Dmsdoc42.DOC under the application's mapped path, and any earlier
        // file with that name is removed before the new bytes are written.
        string strfilename = "Dmsdoc" + id.ToString();
        if (File.Exists(Server.MapPath("uploadedFiles/") + strfilename + ext)) File.Delete(Server.MapPath("uploadedFiles/") + strfilename + ext);
        File.WriteAllBytes(Server.MapPath("uploadedFiles/") + strfilename + ext, contents);
        // Each document is joined to a level row where Doc_Type is null or equals LevelId. When
        // Doc_Type is null the condition holds for every tbl_DMS_DocLevel1 row, so that document
        // comes back once per level row.
        string strsql = "SELECT tbl_DMS_DocumentMain.*,tbl_DMS_DocLevel1.LevelDescription FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where Doc_IsApprove=1 and (tbl_DMS_DocumentMain.Doc_Type IS NULL OR tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type ) " + " and Doc_id=" + id + " and isnull(Doc_IsRecycled,0)=0 ";
        // Unlike the two lookups before it, this document read honours SoftLevel.
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(strsql).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(strsql).Tables[0];
        Grd_DocDetail.DataSource = TblGrd;
        Grd_DocDetail.DataBind();
        SetGridcol();
    }
    /// <summary>
    /// Locks the client id and name boxes to Session["DMSCodeNo"]. On the first load only, it sets
    /// the financial-year and software dropdowns from the query-style text held in
    /// Session["DMSQRYSTRING"].
    /// </summary>
    void SetAsPerTax()
    {
        TxtClintID1.Text = Session["DMSCodeNo"].ToString();
        Hdnclientcode.Value = Session["DMSCodeNo"].ToString();
        TxtClintID1.Enabled = false;
        TxtClintNm1.Enabled = false;
        if (!IsPostBack && Session["DMSQRYSTRING"] != null)
        {
            string comefrom = "";
            int year = 0;
            string Qrystr =Session["DMSQRYSTRING"].ToString() ;
            // Splits text such as comefrom=TAX&Year=2015-16 into name/value pairs, comparing names
            // case-sensitively. A matching name with no '=' after it throws
            // IndexOutOfRangeException on nameValue[1].
            foreach (string param in Qrystr.Split('&'))
            {
                string[] nameValue = param.Split('=');
                if (nameValue[0] == "comefrom")
                    comefrom = nameValue[1];
                if (nameValue[0] == "gotopage")
                    Uri.UnescapeDataString(nameValue[1]);
                // Only the first four characters of Year are kept, so 2015-16 gives 2015; a value
                // shorter than four characters throws.
                if (nameValue[0] == "Year")
                    year = int.Parse(nameValue[1].Substring(0, 4));
            }
            // For TAX or TDS the year steps back by one, so Year=2015-16 with comefrom=TAX selects
            // 2014; any other source selects 2015.
            if (comefrom == "TAX" || comefrom == "TDS") year--;
            DDLFinYear.SelectedValue = year.ToString();
            DDLSoft.SelectedValue = comefrom;


        }
    }

    /// <summary>
    /// Prefills the form from Session DLPartyCode, DLYear and DLDocid, hides the search and cancel
    /// buttons, and selects the Deptt. Letter document type.
    /// </summary>
    void SetAsPerDL()
    {
        TxtClintID1.Text = Session["DLPartyCode"].ToString();

        // DLYear must start with four digits. For example, 2016-17 gives 2016, and the dropdown
        // then selects 2015.
        short year = Convert.ToInt16(Session["DLYear"].ToString().Substring(0, 4));
        btncancel.Visible = BtnSearch.Visible = false ;
        DDLFinYear.SelectedValue = Convert.ToString(year - 1);
        CalriMex.Pridedor obcl = new CalriMex.Pridedor();
        // The name box takes element 9 of the returned array, so an array with fewer than ten
        // elements throws.
        object[] obclrs = obcl.GetClientDetail("Name", Session["DLPartyCode"].ToString(),0);
        TxtClintNm1.Text = obclrs[9].ToString();
        Hdnclientcode.Value = Session["DLPartyCode"].ToString();
        HdnSoftDocId.Value = Session["DLDocid"].ToString();
        // The period text follows the mask that SetAsPerSetup assigns from DocPertainPdStyle. With
        // year 2016, mask 9999 gives 2015, 9999-99 gives 201516 and 9999-9999 gives 20152016. The
        // dash is not written, and any other mask leaves the box unchanged.
        if (MaskedEditExtender1.Mask == "9999")
            TxtPerYr1.Text = Convert.ToString(year - 1);
        else if (MaskedEditExtender1.Mask == "9999-99")
            TxtPerYr1.Text = Convert.ToString(year - 1) + year.ToString().Substring(2);
        else if (MaskedEditExtender1.Mask == "9999-9999")
            TxtPerYr1.Text = Convert.ToString(year - 1) + year.ToString();       

        // Matches the item by its display text rather than its value and stops at the first match;
        // if no item matches, the selection stays as it was.
        foreach (ListItem li in txtdoctyp1.Items)
        {
            if (li.Text == "Deptt. Letter")
            {
                txtdoctyp1.SelectedValue = li.Value;
                break;
            }
        }
    }
    /// <summary>
    /// Because the lock object is static, every page instance in the application domain shares it,
    /// so the max-read and insert in InsertData run one at a time within that domain.
    /// </summary>
    private static readonly object insertDocLock = new object();
    /// <summary>
    /// Adds a tbl_DMS_DocumentMain row for a department letter and returns its id. The row gets the
    /// next id after the current maximum, version 1, the current user, Session["ASSID"], the
    /// not-recycled flag and the letter id.
    /// </summary>
    int InsertData(int deptid)
    {
        // The CASE turns the NULL that MAX returns on an empty table into 0, so Convert.ToInt32
        // always receives a number.
        CmdText = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";
        int maxid = 0;
        lock (insertDocLock)
        {
        // Each level reads the current maximum here and runs the insert below.
        if (Session["SoftLevel"].ToString() == "Express")
            maxid = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));
        else
            maxid = Convert.ToInt32(obj.GetDataScalerCompact(CmdText));
        
        // An empty table (max 0) and any negative max both start at 1; otherwise the next id is
        // max+1, so a max of 41 gives 42.
        if (maxid <= 0)
            maxid = 1;
        else
            maxid = maxid + 1;

        // This insert shares the lock with the read, so two requests in the same domain cannot
        // both read 41 and both insert 42.
        CmdText = "INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_AssId,Doc_IsRecycled,Doc_DepttLetterId) VALUES(" + maxid + ",1," + userid + "," + Session["ASSID"].ToString() + ",0," + deptid + " )";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
        }
        // The id is returned after the lock is released, and ShowForDepttLetter uses it to name
        // the exported file.
        return maxid;
    }
    /// <summary>
    /// Binds the current user's five newest searches, newest first, to DDLSearchList behind a
    /// placeholder entry.
    /// </summary>
    void FillRecentSearch()
    {
        CmdText = "SELECT top 5 SearchId,SearchDt  FROM tbl_DMS_RecentSearch where SearchBy=" + userid + " ORDER BY SearchDt desc";
        DataTable dttemp;
        if (Session["SoftLevel"].ToString() == "Express")
            dttemp = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dttemp = obj.GetDataSetCompact(CmdText).Tables[0];
        // The placeholder row (SearchId 0, no date) goes in at index 0, so the list's first entry
        // stands for no saved search. It exists only in the bound table and is never written to
        // the database.
        DataRow dr = dttemp.NewRow();
        dr["SearchDt"] = DBNull.Value;
        dr["SearchId"] = 0;
        dttemp.Rows.InsertAt(dr, 0);
        DDLSearchList.DataSource = dttemp;
        DDLSearchList.DataBind();
    }

    /// <summary>
    /// Shows the document action links and attachment panel for the grid row named by HdnRowNumber.
    /// When fromsave is true it hides all of them instead, and it does nothing while the grid has
    /// no rows.
    /// </summary>
    void SetVisibleScanBrowse(bool fromsave)
    {

        if (Grd_DocDetail.Rows.Count == 0)
            return;
        // A blank row number means row 0; a number at or beyond the grid's row count throws.
        if (HdnRowNumber.Value == "") HdnRowNumber.Value = "0";
        string DocExt = Convert.ToString(((HiddenField)(Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_Ext"))).Value );
        string fname = Convert.ToString(((HiddenField)(Grd_DocDetail.Rows[Convert.ToInt32(HdnRowNumber.Value)].FindControl("HdnDoc_flname"))).Value);
        if (!fromsave)
        {
            // Edit shows only for a row that has a file name and a Word or Excel extension, with
            // or without a leading dot. The comparison is case-sensitive, so .DOCX hides the link.
            if (fname.Length > 0 && (DocExt == "doc" || DocExt == ".doc" || DocExt == ".docx" || DocExt == "docx" || DocExt == "xls" || DocExt == ".xls" || DocExt == "xlsx" || DocExt == ".xlsx"))
                lnkedit.Style[HtmlTextWriterStyle.Visibility] = "visible";
            else
                lnkedit.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkSave.Style[HtmlTextWriterStyle.Visibility] = "visible";
            // The check-in and check-out links are shown only when SetAsPerSetup stored OK in
            // HdnCheckInApply and STYPE is not DMS; otherwise their style is left as it was. A
            // style has no effect on a link whose Visible is false, which is what SetAsPerSoftType
            // and SetAsPerVersion set.
            if (HdnCheckInApply.Value == "OK" && Session["STYPE"].ToString()!="DMS")
            {
                lnkcheckin.Style[HtmlTextWriterStyle.Visibility] = "visible";
                lnkcheckout.Style[HtmlTextWriterStyle.Visibility] = "visible";
            }
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "visible";
            LnkOpen.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkEmail.Style[HtmlTextWriterStyle.Visibility] = "visible";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "visible";
            FlUploadAttach.Style[HtmlTextWriterStyle.Visibility] = "visible";
            // HdnFlash equal to TRUE, in any letter case, swaps the file upload control for the
            // browse link; any other value keeps the plain upload control.
            if (HdnFlash.Value.ToUpper() == "TRUE")
            {
                lnkbrowAttach.Visible = true;
                FlUploadAttach.Visible = false;
            }
            else
            {
                lnkbrowAttach.Visible = false ;
                FlUploadAttach.Visible = true;
            }

            divatpanel.Style[HtmlTextWriterStyle.Visibility] = "visible";
        }
        else
        {
            // The save path hides the links through the CSS visibility style, so they are still
            // rendered. The uploaders and attachment links are instead removed with Visible=false,
            // so later code must set Visible back to true to show them again.
            lnkedit.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkSave.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkcheckin.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkcheckout.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkdel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            LnkOpen.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkprint.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkEmail.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            lnkAttachFile.Style[HtmlTextWriterStyle.Visibility] = "hidden";

            FlUploadAttach.Visible = false;
            lnkbrowAttach.Visible = false;
            divatpanel.Style[HtmlTextWriterStyle.Visibility] = "hidden";
            LnkShowAttach.Visible = false;
            LnkDelAttach.Visible = false;
            PanAttach.Style[HtmlTextWriterStyle.Display] = "none";            
        }
    }
    /// <summary>
    /// Divides the total from GetSpaceUsed by 1024 twice and compares the result with
    /// Session["SpaceAllowed"] using &gt;=. For example, a total of 52428800 gives 50.0, so an
    /// allowance of 50 already blocks new attachments.
    /// </summary>
    void SetSpaceUsage() {
        double tl = obj.GetSpaceUsed();
        if (((tl/1024) /1024)  >= Convert.ToDouble(Session["SpaceAllowed"]))
        {
            // The block happens in the browser: each onclick shows an alert and returns false, so
            // the click does nothing. Under the limit no handler is added.
            lnkAttachFile.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for scan a new document in your account. Please Recharge your account.');return false;");
            lnkbrowAttach.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for scan a new document in your account. Please Recharge your account.');return false;");
            FlUploadAttach.Attributes.Add("onclick", "alert('You Do Not Have Enough Space Remain for scan a new document in your account. Please Recharge your account.');return false;");
        }

    }
    /// <summary>
    /// Applies the current user's tbl_DMS_UserSetup row, showing or hiding the preview pane and
    /// selecting the default template. With no row for the user, the page keeps its current state.
    /// </summary>
    void SetDefaultSearch()
    {
        CmdText = "SELECT * FROM tbl_DMS_UserSetup where UserId=" + Session["UserId"].ToString ();
        DataTable dttemp;
        if (Session["SoftLevel"].ToString() == "Express")
            dttemp = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dttemp = obj.GetDataSetCompact(CmdText).Tables[0];
        if (dttemp.Rows.Count > 0)
        {
            if (!dmsutil.cBool(dttemp.Rows[0]["Doc_AutoPreviewS"]))
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                // A hidden preview gives the grid 280px and a shown one 140px. HdnShowDoc carries
                // the choice as NO or YES, and the image's alt text names the opposite action.
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
                HdnShowDoc.Value = "NO";
                img3_1.Attributes["alt"]  = "Show Document";

            }
            else
            {
                divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                Pnlgrid.Style[HtmlTextWriterStyle.Height] = "140px";
                HdnShowDoc.Value = "YES";
                img3_1.Attributes["alt"] = "Hide Document";
            }
            // Setting SelectedValue throws when no item matches, for example when the saved
            // template is no longer in ddlTemplate, and the empty catch then keeps the current
            // selection. FillTemplate must have bound the list first for any match to be possible.
            try
            {
                ddlTemplate.SelectedValue = dttemp.Rows[0]["DefaultTemplate"].ToString();
            }
            catch { }
        }
        
    }
    /// <summary>
    /// Hides the department type, send-to, assign, split, check-in/out, capture-by and e-mail
    /// controls and shows save. Visible=false stops a control from rendering at all, which
    /// overrides the visibility styles SetVisibleScanBrowse puts on the same links.
    /// </summary>
    void SetAsPerSoftType()
    {
        divdeptype.Visible = false;
        listSendTo.Visible = false;
        lnkassign.Visible = false;
        lnksplit.Visible = false;
        lnkcheckin.Visible = false;
        lnkcheckout.Visible = false;
        lnkSave.Visible = true; 
        info14.Visible = false;
        
        DivCaptureBy.Visible = false;
        lnkEmail.Visible = false ;
    }
    /// <summary>
    /// A narrower form of SetAsPerSoftType that hides only the department type, the check-in/out
    /// links and info14.
    /// </summary>
    void SetAsPerVersion()
    {
        divdeptype.Visible = false;
        lnkcheckin.Visible = false;
        lnkcheckout.Visible = false;
        info14.Visible = false;
    }

    /// <summary>
    /// Reads tbl_DMS_MainSetup, filtered to the parent user for TMPL, to the current user for DMS
    /// and unfiltered otherwise. From the first row it builds the security-level list, sets
    /// captions and shows or hides each metadata field; fromload also applies the preview state and
    /// grid column captions.
    /// </summary>
    void SetAsPerSetup(bool fromload)
    {
        // The update has no WHERE clause, so DocTitleApply becomes 1 on every setup row before the
        // read.
        CmdText = "update tbl_DMS_MainSetup set DocTitleApply=1";
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);

        CmdText =  "SELECT * FROM tbl_DMS_MainSetup ";
        // Any other STYPE, including LOCAL, adds no filter, and only the first row returned is
        // used.
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText +=" where UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;
        
        
        if (Session["SoftLevel"].ToString() == "Express")
            TblGrd = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            TblGrd = obj.GetDataSetCompact(CmdText).Tables[0];
        DataRow DR = null;
        // With no setup row, every control keeps its markup state and only the ShowDocMaster.txt
        // check still runs.
        if (TblGrd.Rows.Count > 0)
        {
            DR = TblGrd.Rows[0];
            //Template
            if (!dmsutil.cBool(DR["ActiveDocTemplate"]))
                DivTemplate.Style[HtmlTextWriterStyle.Display] = "none";


            //SecuLvl Section
            DDLSecuLvl1.Items.Clear();
            // The placeholder takes value 0, followed by levels 1 to 6 in order. A level appears
            // only when its DocSecNApply is set, with DocSecNCapt as its text or a default name
            // when that caption is blank. For example, only levels 2 and 5 applied with blank
            // captions gives Select, Very High (2) and Very Low (5).
            ListItem li = new ListItem("----Select----", "0");
            DDLSecuLvl1.Items.Add(li);
            if (dmsutil.cBool(DR["DocSec1Apply"]))
                if (DR["DocSec1Capt"].ToString().Trim() != "")
                {
                    li = new ListItem(DR["DocSec1Capt"].ToString(), "1");
                    DDLSecuLvl1.Items.Add(li);
                }
                else
                {
                    li = new ListItem("Top", "1");
                    DDLSecuLvl1.Items.Add(li);
                }
            if (dmsutil.cBool(DR["DocSec2Apply"]))
                if (DR["DocSec2Capt"].ToString().Trim() != "")
                {
                    li = new ListItem(DR["DocSec2Capt"].ToString(), "2");
                    DDLSecuLvl1.Items.Add(li);
                }
                else
                {
                    li = new ListItem("Very High", "2");
                    DDLSecuLvl1.Items.Add(li);
                }
            if (dmsutil.cBool(DR["DocSec3Apply"]))
                if (DR["DocSec3Capt"].ToString().Trim() != "")
                {
                    li = new ListItem(DR["DocSec3Capt"].ToString(), "3");
                    DDLSecuLvl1.Items.Add(li);
                }
                else
                {
                    li = new ListItem("High", "3");
                    DDLSecuLvl1.Items.Add(li);
                }
            if (dmsutil.cBool(DR["DocSec4Apply"]))
                if (DR["DocSec4Capt"].ToString().Trim() != "")
                {
                    li = new ListItem(DR["DocSec4Capt"].ToString(), "4");
                    DDLSecuLvl1.Items.Add(li);
                }
                else
                {
                    li = new ListItem("Low", "4");
                    DDLSecuLvl1.Items.Add(li);
                }
            if (dmsutil.cBool(DR["DocSec5Apply"]))
                if (DR["DocSec5Capt"].ToString().Trim() != "")
                {
                    li = new ListItem(DR["DocSec5Capt"].ToString(), "5");
                    DDLSecuLvl1.Items.Add(li);
                }
                else
                {
                    li = new ListItem("Very Low", "5");
                    DDLSecuLvl1.Items.Add(li);
                }
            if (dmsutil.cBool(DR["DocSec6Apply"]))
                if (DR["DocSec6Capt"].ToString().Trim() != "")
                {
                    li = new ListItem(DR["DocSec6Capt"].ToString(), "6");
                    DDLSecuLvl1.Items.Add(li);
                }
                else
                {
                    li = new ListItem("Nominal", "6");
                    DDLSecuLvl1.Items.Add(li);
                }

            
            // The preview state and column captions are applied only on the load call, so a later
            // call with false keeps the pane state and captions already on the page.
            if (fromload)
            {
                if (!dmsutil.cBool(DR["AutpPreview"]))
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "none";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height] = "280px";
                    HdnShowDoc.Value = "NO";
                }
                else
                {
                    divpreview.Style[HtmlTextWriterStyle.Display] = "block";
                    Pnlgrid.Style[HtmlTextWriterStyle.Height]  = "140px";
                    HdnShowDoc.Value = "YES";
                }
                if (DR["DocSubject"].ToString().Trim() != "")
                    aClo2.InnerText = DR["DocSubject"].ToString().Trim();
                if (DR["DocTitleCptn"].ToString().Trim() != "")
                    aClo3.InnerText = DR["DocTitleCptn"].ToString().Trim();
                if (DR["DocTypeCaptn"].ToString().Trim() != "")
                    aClo4.InnerText  = DR["DocTypeCaptn"].ToString().Trim();
                if (DR["DocCaptureDtCptn"].ToString().Trim() != "")
                    aClo5.InnerText = DR["DocCaptureDtCptn"].ToString().Trim();
                
            }
            // Throughout this section a label changes only when its caption is non-blank; a blank
            // caption keeps the markup text.
            if (DR["DocTypeCaptn"].ToString().Trim() != "")
                LblDocType1.Text  = DR["DocTypeCaptn"].ToString().Trim();
            if (DR["DocDepTypeCaptn"].ToString().Trim() != "")
                LblDepType.Text  = DR["DocDepTypeCaptn"].ToString().Trim();
        
            if (dmsutil.cBool(DR["DocTitleApply"]))
            {
                info11.Visible = true;
                if (DR["DocTitleCptn"].ToString().Trim() != "")
                    LblTitle1.Text  = DR["DocTitleCptn"].ToString().Trim();
            }
            else
                info11.Visible  = true;

            if (dmsutil.cBool(DR["DocSubjectApply"]))
            {
                info12.Visible = true;
                if (DR["DocSubject"].ToString().Trim() != "")
                    LblSub1.Text  = DR["DocSubject"].ToString().Trim();
            }
            else
                info12.Visible = false;

            if (dmsutil.cBool(DR["DocPersonalApply"]))
            {
                info13.Visible = true;
                if (DR["DocPersonal"].ToString().Trim() != "")
                    LblPerDoc1.Text = DR["DocPersonal"].ToString().Trim();
            }
            else
                info13.Visible = false;
            if (DR["DocSecLevlCptn"].ToString().Trim() != "")
                LblSecuLvl1.Text  = DR["DocSecLevlCptn"].ToString().Trim();
            // Within the client fields, the access row info125 is shown only when DocAcess is 1.
            if (dmsutil.cBool(DR["DocClientApply"]))
            {
                info15.Visible = true;
                info15c.Visible = true;
                info125.Visible = true;
                if (DR["DocClientId"].ToString().Trim() != "")
                    LblClintId1.Text  = DR["DocClientId"].ToString().Trim();
                if (DR["DocClientNm"].ToString().Trim() != "")
                    LblClintNm1.Text  = DR["DocClientNm"].ToString().Trim();
                if (dmsutil.cInt32(DR["DocAcess"]) != 1)
                    info125.Visible = false;
            }
            else
            {
                info15.Visible = true;
                info15c.Visible = true;
                info125.Visible = false;
            }

            // Outside LOCAL, user level 3 hides all three client rows whatever the setup says.
            // UserLavel must parse as an integer or this line throws.
            if (Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) ==3)
            {
                info15.Visible = false;
                info15c.Visible = false;
                info125.Visible = false;
            
            }
            if (dmsutil.cBool(DR["DocNoApply"]))
            {
                info16.Visible = true;
                if (DR["DocNoCptn"].ToString().Trim() != "")
                    LblDocNo1.Text  = DR["DocNoCptn"].ToString().Trim();
            }
            else
                info16.Visible = false;
            if (dmsutil.cBool(DR["DocCreatorApply"]))
            {
                info17.Visible = true;
                if (DR["DocCreator"].ToString().Trim() != "")
                    LblCreator1.Text  = DR["DocCreator"].ToString().Trim();
            }
            else
                info17.Visible = false;
            if (dmsutil.cBool(DR["DocOwnerApply"]))
            {
                info18.Visible = true;
                if (DR["DocOwnerCptn"].ToString().Trim() != "")
                    LblOwner1.Text  = DR["DocOwnerCptn"].ToString().Trim();
            }
            else
                info18.Visible = false;
            if (dmsutil.cBool(DR["DocPhyAddApply"]))
            {
                info19.Visible = true;
                if (DR["DocPhyAddLocation"].ToString().Trim() != "")
                    LblPhyLoc1.Text  = DR["DocPhyAddLocation"].ToString().Trim();
                if (DR["DocPhyAddFileNo"].ToString().Trim() != "")
                    LblPhyLoc1.Text  = DR["DocPhyAddFileNo"].ToString().Trim();
            }
            else
                info19.Visible = false;
            if (dmsutil.cBool(DR["DocOthLocationApply"]))
            {
                info111.Visible = true;
                if (DR["DocOthLocationCptn"].ToString().Trim() != "")
                    LblOthLoc1.Text  = DR["DocOthLocationCptn"].ToString().Trim();
            }
            else
                info111.Visible = false;
            if (dmsutil.cBool(DR["DocPrepDtApply"]))
            {
                info112.Visible = true;
                if (DR["DocPrepDtCptn"].ToString().Trim() != "")
                    LblDocDt1.Text  = DR["DocPrepDtCptn"].ToString().Trim();
            }
            else
                info112.Visible = false;
            // For the pertaining period, style 1, 2 or 3 picks the year mask (for example, 3 gives
            // 9999-9999). Any other style hides the year box and shows the from/to date boxes
            // instead.
            if (dmsutil.cBool(DR["DocPertainPdApply"]))
            {
                info113.Visible = true;
                TxtPerFromDt.Visible = false;
                TxtPerToDt.Visible = false;
                LblTo.Visible = false;
                if (DR["DocPertainPdCaptn"].ToString().Trim() != "")
                    LblPerYr1.Text  = DR["DocPertainPdCaptn"].ToString().Trim();
                if (dmsutil.cInt32(DR["DocPertainPdStyle"]) == 1)
                    MaskedEditExtender1.Mask  = "9999";
                else if (dmsutil.cInt32(DR["DocPertainPdStyle"]) == 2)
                    MaskedEditExtender1.Mask  = "9999-99";
                else if (dmsutil.cInt32(DR["DocPertainPdStyle"]) == 3)
                    MaskedEditExtender1.Mask  = "9999-9999";
                else
                {
                    TxtPerFromDt.Visible = true;
                    TxtPerToDt.Visible = true;
                    LblTo.Visible = true;
                    TxtPerYr1.Visible = false;
                }
            }
            else
                info113.Visible = false;
            if (dmsutil.cBool(DR["DocDueDtApply"]))
            {
                info114.Visible = true;
                if (DR["DocDueDtCptn"].ToString().Trim() != "")
                    LblDueDt1.Text  = DR["DocDueDtCptn"].ToString().Trim();
            }
            else
                info114.Visible = false;
            if (dmsutil.cBool(DR["DocFileDtApply"]))
            {
                info115.Visible = true;
                if (DR["DocFileDtCptn"].ToString().Trim() != "")
                    LblFileDt1.Text  = DR["DocFileDtCptn"].ToString().Trim();
            }
            else
                info115.Visible = false;
            if (dmsutil.cBool(DR["DocValidDtApply"]))
            {
                info116.Visible = true;
                if (DR["DocValidDtCptn"].ToString().Trim() != "")
                    LblValidity1.Text  = DR["DocValidDtCptn"].ToString().Trim();
            }
            else
                info116.Visible = false;
            if (dmsutil.cBool(DR["DocStatusApply"]))
            {
                info117.Visible = true;
                if (DR["DocStatusCptn"].ToString().Trim() != "")
                    LblStatus1.Text  = DR["DocStatusCptn"].ToString().Trim();
            }
            else
                info117.Visible = false;
            if (dmsutil.cBool(DR["DocStatusRemarkApply"]))
            {
                info118.Visible = true;
                if (DR["DocStatusRemark"].ToString().Trim() != "")
                    LblRemark1.Text  = DR["DocStatusRemark"].ToString().Trim();
            }
            else
                info118.Visible = false;
            if (dmsutil.cBool(DR["DocKeyApply"]))
            {
                info119.Visible = true;
                if (DR["DocKeyCptn"].ToString().Trim() != "")
                    LblHint1.Text  = DR["DocKeyCptn"].ToString().Trim();
            }
            else
                info119.Visible = false;
            // Source toggles its own label and text box directly rather than a surrounding info
            // container.
            if (dmsutil.cBool(DR["DocSourceApply"]))
            {
                LblSource1.Visible = true;
                TxtSource1.Visible = true;
                if (DR["DocSourceCptn"].ToString().Trim() != "")
                    LblSource1.Text  = DR["DocSourceCptn"].ToString().Trim();
            }
            else
            {
                LblSource1.Visible = false;
                TxtSource1.Visible = false;
            }
            if (dmsutil.cBool(DR["DocEventApply"]))
            {
                info120.Visible = true;
                if (DR["DocEvent"].ToString().Trim() != "")
                    LblEvent1.Text  = DR["DocEvent"].ToString().Trim();
            }
            else
                info120.Visible = false;
            if (dmsutil.cBool(DR["DocNoteApply"]))
            {
                info121.Visible = true;
                if (DR["DocNote"].ToString().Trim() != "")
                    LblNote1.Text  = DR["DocNote"].ToString().Trim();
            }
            else
                info121.Visible = false;
            if (dmsutil.cBool(DR["CustField1Apply"]))
            {
                info122.Visible = true;
                if (DR["CustField1Cptn"].ToString().Trim() != "")
                    LblCust11.Text  = DR["CustField1Cptn"].ToString().Trim();
            }
            else
                info122.Visible = false;
            if (dmsutil.cBool(DR["CustField2Apply"]))
            {
                info123.Visible = true;
                if (DR["CustField2Cptn"].ToString().Trim() != "")
                    LblCust12.Text  = DR["CustField2Cptn"].ToString().Trim();
            }
            else
                info123.Visible = false;
            if (dmsutil.cBool(DR["CustField3Apply"]))
            {
                info124.Visible = true;
                if (DR["CustField3Cptn"].ToString().Trim() != "")
                    LblCust13.Text  = DR["CustField3Cptn"].ToString().Trim();
            }
            else
                info124.Visible = false;
            // SetVisibleScanBrowse tests for OK in HdnCheckInApply before showing check-in/out.
            // Without it, both links are removed from rendering and save is shown.
            if (dmsutil.cBool(DR["ActiveCheckinOut"]))
                HdnCheckInApply.Value = "OK";
            else
            {
                HdnCheckInApply.Value = "";
                lnkcheckin.Visible = false;
                lnkcheckout.Visible = false;
                lnkSave.Visible = true;
            }
                
        }
        // If this marker file exists under the application root, the client id rows are hidden and
        // the search-in-all-clients section is shown. This runs even when there is no setup row,
        // and only the file's existence matters, not its contents.
        if (File.Exists(Server.MapPath(@"~\ShowDocMaster.txt")))
        {
            info15.Visible = false;
            info15c.Visible = false;
            DivSearchInAllClient.Visible = true;
        }
    }

    /// <summary>
    /// Binds ddlTemplate to template rows, filtered by Session["ASSID"] for TMPL, by the current
    /// user for DMS and unfiltered otherwise. A "Select Template" placeholder with id 0 is inserted
    /// first, so SetDefaultSearch's template pick can only match after this runs.
    /// </summary>
    void FillTemplate()
    {

        CmdText = "SELECT temp_doctype,temp_id FROM tbl_DMS_Template";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " where AssId=" + Session["ASSID"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;
        DataTable dttemp;
        if (Session["SoftLevel"].ToString() == "Express")
            dttemp = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dttemp = obj.GetDataSetCompact(CmdText).Tables[0];
        DataRow dr = dttemp.NewRow();
        dr["temp_doctype"] = "----Select Template----";
        dr["temp_id"] = 0;
        dttemp.Rows.InsertAt(dr, 0);
        ddlTemplate.DataSource = dttemp;
        ddlTemplate.DataBind();

    }
}
