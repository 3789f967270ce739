/*
 * Builds the column list used when search results are printed or exported, and serves the selected
 * documents as downloads, in-page views or mail attachments, along with paging and sorting of the
 * results grid. setPrintColName reads the caption setup and the user's column flags, adds
 * display-ready status and period columns to the grid table it is given, and returns a
 * caption/column/type table in a fixed order. The download and open handlers take a file path and
 * extension from session, decrypt the bytes when a key file is set, keep them in session and
 * redirect. The email handler walks the checked grid rows, gathers each document and its
 * attachments into a mailer stored in session, and redirects. The sort handler must set orderby
 * before it calls FillFromSession, because that field is how the chosen order reaches the refill.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Net.Mail;
using System.Web.UI.HtmlControls;
using System.Web.Mail;
using CalriMex;
using Newtonsoft.Json;

public partial class CompuDMS_frmsearch : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared helper that runs every query in this page; the Express or Compact variant is chosen
    /// per call from Session["SoftLevel"].
    /// </summary>
    dmsutil obj = new dmsutil();
    private string _connectionString = dmsutil.GetConString();
    /// <summary>
    /// Starts empty. Every decrypt branch below runs only when this holds a path to an existing
    /// file, whose text is then used as the key.
    /// </summary>
    private string CerPath = "";
    /// <summary>
    /// ORDER BY clause built by btnsort_Click, e.g. "order by Doc_Title ASC". Empty means no
    /// explicit order was chosen in this request.
    /// </summary>
    string orderby = "";
    private int GPageSize = 15;
    private string sCodeNo = "";

    #region PrintExcel

    /// <summary>
    /// Returns a table of CName (caption), CID (column name in tblgr) and Ctype ("Date" for date
    /// columns, otherwise null). It also adds Doc_Status1, Doc_Size1 and Doc_PerDtFrom1 to tblgr,
    /// so it must run only once per tblgr: adding an existing column name again throws.
    /// </summary>
    private DataTable setPrintColName(DataTable tblgr)
    {
        DataTable dtTargetTable = new DataTable();
        DataTable dt = new DataTable();
        DataTable dtClientDataFiled = null;
        CmdText = "SELECT * FROM tbl_DMS_MainSetup ";

        // Session["STYPE"] picks whose caption setup is read: "TMPL" uses ParentId, "DMS" uses the
        // current user, and any other value leaves the query unfiltered. This setup is always read
        // through the Express call.
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText += " where UserId=" + Session["ParentId"].ToString();
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText += " where UserId=" + userid;

        dtClientDataFiled = obj.GetDataSetExpress(CmdText).Tables[0];
        CmdText = "";
        // SettingType 3 holds the user's chosen print columns. Only dt.Rows[0] is consulted below,
        // so extra rows have no effect.
        CmdText = "SELECT * FROM tbl_DMS_UserColSetting where UserId=" + userid+" and SettingType=3";

        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        // With no saved setting, an in-memory row with every flag false is added to the local
        // table only. Every flag check below then fails, and the default block at the end supplies
        // the columns.
        if (dt.Rows.Count <= 0)//If no setting save for user
        {
            DataRow nrow1 = dt.NewRow();
            nrow1["UserId"] = userid;
            nrow1["SettingType"] = 3;
            // Chained assignment: every listed column receives the false on the last line of the
            // chain.
            nrow1["DocSecLevl"] =
            nrow1["DocType"] =
            nrow1["DocPrepDt"] =
            nrow1["DocPertainPd"] =
            nrow1["DocDueDt"] =
            nrow1["DocValidDt"] =
            nrow1["DocOwner"] =
            nrow1["DocPhyAddFileNo"] =
            nrow1["DocPhyAddLocation"] =
            nrow1["DocOthLocation"] =
            nrow1["DocClientId"] =
            nrow1["DocClientNm"] =
            nrow1["DocStatus"] =
            nrow1["DocSource"] = false;

            nrow1["DocKey"] =
            nrow1["DocSubject"] =
            nrow1["DocTitle"] =
            nrow1["DocNo"] =
            nrow1["DocCreator"] =
            nrow1["DocFileDt"] =
            nrow1["DocStatusRemark"] =
            nrow1["DocEvent"] =
            nrow1["DocPlace"] =
            nrow1["DocNote"] =
            nrow1["CaptureOn"] =
            nrow1["Doc_FinYear"] = false;//Default 

            dt.Rows.Add(nrow1);
        }
        dtTargetTable.Columns.Add("CName", typeof(string));
        dtTargetTable.Columns.Add("CID", typeof(string));
        dtTargetTable.Columns.Add("Ctype", typeof(string));
        // Derived text columns that the caption table points to, so the export shows labels and
        // formatted dates instead of raw codes.
        tblgr.Columns.Add("Doc_Status1", typeof(string));
        tblgr.Columns.Add("Doc_Size1", typeof(string));
        tblgr.Columns.Add("Doc_PerDtFrom1", typeof(string));

        // For each result row, fills Doc_Status1 from the status code and Doc_PerDtFrom1 from the
        // period start date.
        for (int i = 0; i < tblgr.Rows.Count; i++)//Update Year For Mask=yyyy
        {
            // Codes 1 to 5 map to fixed labels. Any other value, including blank, gives an empty
            // label.
            if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "1")
                tblgr.Rows[i]["Doc_Status1"] = "Done";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "2")
                tblgr.Rows[i]["Doc_Status1"] = "Not Started";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "3")
                tblgr.Rows[i]["Doc_Status1"] = "Hold";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "4")
                tblgr.Rows[i]["Doc_Status1"] = "On Track";
            else if (tblgr.Rows[i]["Doc_Status"].ToString().Trim() == "5")
                tblgr.Rows[i]["Doc_Status1"] = "Critical";
            else
                tblgr.Rows[i]["Doc_Status1"] = "";

            // Year mode is when only the year box is visible. The period date is reduced to its
            // year and shaped by the mask, e.g. year 2019 gives "2019" for "9999", "2019-20" for
            // "9999-99" and "2019-2020" for "9999-9999". Any other mask leaves the cell empty.
            if (TxtPerYr1.Visible && !TxtPerFromDt.Visible && !TxtPerToDt.Visible)
            {
                // "&nbsp;" is stripped so that an HTML blank counts as empty and skips the date
                // conversion.
                string sd = tblgr.Rows[i]["Doc_PerDtFrom"].ToString().Trim().Replace("&nbsp;", "");
                if (sd != "")
                {
                    // Convert.ToDateTime throws on text that is not a date, so a malformed
                    // Doc_PerDtFrom stops the whole method.
                    sd = Convert.ToDateTime(sd).Year.ToString();
                    if (MaskedEditExtender1.Mask == "9999")
                        tblgr.Rows[i]["Doc_PerDtFrom1"] = sd;
                    else if (MaskedEditExtender1.Mask == "9999-99")
                        tblgr.Rows[i]["Doc_PerDtFrom1"] = sd+"-" + Convert.ToString(Convert.ToInt16(sd) + 1).Substring(2);
                    else if (MaskedEditExtender1.Mask == "9999-9999")
                        tblgr.Rows[i]["Doc_PerDtFrom1"] = sd + "-" + Convert.ToString(Convert.ToInt16(sd) + 1);
                }
            }
            else
            {
                string sd = tblgr.Rows[i]["Doc_PerDtFrom"].ToString().Trim().Replace("&nbsp;", "");
                // Outside year mode, the full date is rewritten as dd/MM/yyyy, e.g. 2019-04-01
                // becomes "01/04/2019".
                if( sd!= "")
                    tblgr.Rows[i]["Doc_PerDtFrom1"] = Convert.ToDateTime(sd).ToString("dd/MM/yyyy");
            }
        }

        DataRow ndr;

        // Each block below adds its row only when its flag is true; a row created but not added is
        // simply discarded. The order of these blocks is the order of the output columns.
        ndr = dtTargetTable.NewRow();      
        // dmsutil.cBool turns the stored flag into a bool.
        if (dmsutil.cBool(dt.Rows[0]["DocType"]))
        {
            // The caption comes from the setup row when one exists and its caption is non-blank.
            // Otherwise the built-in default is used.
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocTypeCaptn"].ToString();
            else
                ndr[0] = "Document Type";

            // CID values must match column names in tblgr, since they name the data column for
            // each caption.
            ndr[1] = "LevelDescription";
            dtTargetTable.Rows.Add(ndr);
        }

        ndr = dtTargetTable.NewRow();
        if (dmsutil.cBool(dt.Rows[0]["CaptureOn"]))
        {
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocCaptureDtCptn"].ToString();
            else
                ndr[0] = "Captured On";

            ndr[1] = "Doc_CreateDt";
            // Ctype "Date" marks columns that hold dates. Rows without it leave Ctype null.
            ndr[2] = "Date";
            dtTargetTable.Rows.Add(ndr);
        }       
        ndr = dtTargetTable.NewRow();
        if (dmsutil.cBool(dt.Rows[0]["DocTitle"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocTitleCptn"].ToString();
            else
                ndr[0] = "Title";

            ndr[1] = "Doc_Title";
            dtTargetTable.Rows.Add(ndr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocSubject"]))
        {
            ndr = dtTargetTable.NewRow();
            // Subject, client ID, client name, file number, location, remark, event and note read
            // their caption from the column with the same name as the flag, not from a "Cptn"
            // column.
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocSubject"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocSubject"].ToString();
            else
                ndr[0] = "Subject";

            ndr[1] = "Doc_Sub";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocNo"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocNoCptn"].ToString();
            else
                ndr[0] = "Doc. No";

            ndr[1] = "Doc_DocNo";
            dtTargetTable.Rows.Add(ndr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocOwner"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocOwnerCptn"].ToString();
            else
                ndr[0] = "Owner";

            ndr[1] = "Doc_Creator";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocClientId"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocClientId"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocClientId"].ToString();
            else
                ndr[0] = "Client ID";

            ndr[1] = "Doc_Clientid";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocClientNm"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocClientNm"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocClientNm"].ToString();
            else
                ndr[0] = "Client Name";

            ndr[1] = "Doc_Clientnm";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPhyAddFileNo"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocPhyAddFileNo"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocPhyAddFileNo"].ToString();
            else
                ndr[0] = "File No";

            ndr[1] = "Doc_PhyFileNo";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPhyAddLocation"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocPhyAddLocation"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocPhyAddLocation"].ToString();
            else
                ndr[0] = "Physical Location";

            ndr[1] = "Doc_PhyLocation";
            dtTargetTable.Rows.Add(ndr);
        }

        if (dmsutil.cBool(dt.Rows[0]["DocPrepDt"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocPrepDtCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocPrepDtCptn"].ToString();
            else
                ndr[0] = "Doc. Date";

            ndr[1] = "Doc_PrepDate";
            ndr[2] = "Date";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocPertainPd"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocPertainPdCaptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocPertainPdCaptn"].ToString();
            else
                ndr[0] = "Pertain year";

            // Points at the derived Doc_PerDtFrom1, so this column shows the year or dd/MM/yyyy
            // text built in the loop above.
            ndr[1] = "Doc_PerDtFrom1";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocDueDt"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocDueDtCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocDueDtCptn"].ToString();
            else
                ndr[0] = "Due Date";

            ndr[1] = "Doc_DueDate";
            ndr[2] = "Date";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocFileDt"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocFileDtCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocFileDtCptn"].ToString();
            else
                ndr[0] = "Filling Date";

            ndr[1] = "Doc_FillingDate";
            ndr[2] = "Date";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocStatus"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocStatusCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocStatusCptn"].ToString();
            else
                ndr[0] = "Status";

            // Points at the derived label column rather than the raw code.
            ndr[1] = "Doc_Status1";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocStatusRemark"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocStatusRemark"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocStatusRemark"].ToString();
            else
                ndr[0] = "Remark";

            ndr[1] = "Doc_Remark";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocKey"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocKeyCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocKeyCptn"].ToString();
            else
                ndr[0] = "Hint";

            ndr[1] = "Doc_Hint";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocSource"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocSourceCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocSourceCptn"].ToString();
            else
                ndr[0] = "Source";

            ndr[1] = "Doc_Source";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocEvent"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocEvent"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocEvent"].ToString();
            else
                ndr[0] = "Event";

            ndr[1] = "Doc_Event";
            dtTargetTable.Rows.Add(ndr);
        }
        if (dmsutil.cBool(dt.Rows[0]["DocNote"]))
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocNote"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocNote"].ToString();
            else
                ndr[0] = "Note/Memo";

            ndr[1] = "Doc_Note";
            dtTargetTable.Rows.Add(ndr);
        }
        // Financial Year has no setup caption and always uses the fixed text.
        if (dmsutil.cBool(dt.Rows[0]["Doc_FinYear"]))
        {
            ndr = dtTargetTable.NewRow();
            ndr[0] = "Financial Year";
            ndr[1] = "Doc_FinYear";
            dtTargetTable.Rows.Add(ndr);
        }

        // Fallback when no flag is set, including the in-memory default row. It adds six columns:
        // type, capture date, title, subject, number and owner, using the same caption rules as
        // the blocks above.
        if (dtTargetTable.Rows.Count == 0)//Default Fields
        {
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocTypeCaptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocTypeCaptn"].ToString();
            else
                ndr[0] = "Document Type";

            ndr[1] = "LevelDescription";
            dtTargetTable.Rows.Add(ndr);

            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocCaptureDtCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocCaptureDtCptn"].ToString();
            else
                ndr[0] = "Captured On";

            ndr[1] = "Doc_CreateDt";
            ndr[2] = "Date";
            dtTargetTable.Rows.Add(ndr);

            ndr = dtTargetTable.NewRow();
            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocTitleCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocTitleCptn"].ToString();
            else
                ndr[0] = "Title";

            ndr[1] = "Doc_Title";
            dtTargetTable.Rows.Add(ndr);

            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocSubject"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocSubject"].ToString();
            else
                ndr[0] = "Subject";

            ndr[1] = "Doc_Sub";
            dtTargetTable.Rows.Add(ndr);

            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocNoCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocNoCptn"].ToString();
            else
                ndr[0] = "Doc. No";

            ndr[1] = "Doc_DocNo";
            dtTargetTable.Rows.Add(ndr);

            ndr = dtTargetTable.NewRow();
            if (dtClientDataFiled.Rows.Count > 0 && dtClientDataFiled.Rows[0]["DocOwnerCptn"].ToString().Trim() != "")
                ndr[0] = dtClientDataFiled.Rows[0]["DocOwnerCptn"].ToString();
            else
                ndr[0] = "Owner";

            ndr[1] = "Doc_Creator";
            dtTargetTable.Rows.Add(ndr);
        }

        return dtTargetTable;
    }

    /// <summary>
    /// Blanks the header text of grid columns beyond the number in use. For example, 2 clears
    /// thcol4 and thcol5, 0 clears thcol2 to thcol5, and 4 or more clears nothing.
    /// </summary>
    private void HidColHeader(int totacols)
    {
        if (totacols == 0)
        {
            thcol2.InnerText = "";
            thcol3.InnerText = "";
            thcol4.InnerText = "";
            thcol5.InnerText = "";
        }
        else if (totacols == 1)
        {
            thcol3.InnerText = "";
            thcol4.InnerText = "";
            thcol5.InnerText = "";
        }
        else if (totacols == 2)
        {
            thcol4.InnerText = "";
            thcol5.InnerText = "";
        }
        else if (totacols == 3)
        {
            thcol5.InnerText = "";
        }
    }

    /// <summary>
    /// colid 1 to 4 maps to anchors aClo2 to aClo5, one higher than the id; any other id changes
    /// nothing. The sort attribute gets the field name with spaces removed, e.g. "Doc. Date"
    /// becomes "Doc.Date", which matches the "doc.date" case in btnsort_Click once lower-cased.
    /// </summary>
    private void SetColHeader(int colid, string Heading,string docfldname)
    {

        if (colid == 1)
        {
            aClo2.InnerText = Heading;
            aClo2.Attributes["sort"]= docfldname.Replace(" ", "");
        }
        else if (colid == 2)
        {
            aClo3.InnerText = Heading;
            aClo3.Attributes["sort"] = docfldname.Replace(" ", "");
        }
        else if (colid == 3)
        {
            aClo4.InnerText = Heading;
            aClo4.Attributes["sort"] = docfldname.Replace(" ", "");
        }
        else  if (colid == 4)
        {
            aClo5.InnerText = Heading;
            aClo5.Attributes["sort"] = docfldname.Replace(" ", "");
        }
    }
    
    #endregion



    /// <summary>
    /// Plain download: with isOpen false, DownloadFile ends by redirecting to OpenFile.aspx.
    /// </summary>
    protected void LnkDownLoad_Click(object sender, EventArgs e)
    {
       DownloadFile(false);
    }

    /// <summary>
    /// Open path: DownloadFile chooses between a client script and a viewer page by extension.
    /// </summary>
    protected void LnkOpen_Click(object sender, EventArgs e)
    {
        DownloadFile(false,true);
    }

    /// <summary>
    /// Gathers every document whose row checkbox is ticked, plus its undeleted attachments, into
    /// one mailer. The recipient is taken from the client ID box, or left empty when that box is
    /// blank.
    /// </summary>
    protected void lnkEmail_Click(object sender, EventArgs e)
    {
        CalriMex.CoMailer.MailUtil oMail;

        if (TxtClintID1.Text.Trim() != "")
            oMail = new CalriMex.CoMailer.MailUtil(TxtClintID1.Text.Trim());
        else
            oMail = new CalriMex.CoMailer.MailUtil("");

        oMail.Subject = "Please Find Attachment";
        oMail.Header = "Dear Sir/Madam,";
        oMail.Body = " Please Find Attachment";
        oMail.Footer = "By MelveVo";
        oMail.MailFrom = "MelveVo";
        byte[] FileArray = null;
        string pbtxtKey = "";
        string DocSoftwareNm = "";
        DataTable dt = null;
        string path = "";
        bool send = false;
        // Selection is read from each row's ChkDelete checkbox; unchecked rows are skipped.
        for (int i = 0; i < Grd_DocDetail.Rows.Count; i++)
        {
            if (((CheckBox)Grd_DocDetail.Rows[i].FindControl("ChkDelete")).Checked == true)
            {
                send = true;
                int lnkid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnDocID")).Value);
                int Version = Convert.ToInt16(((HiddenField)Grd_DocDetail.Rows[i].FindControl("HdnVersion")).Value);
                // The stored file name is "Dmsdoc" followed by the document id, and the extension
                // is appended below, e.g. id 42 with extension ".pdf" gives "Dmsdoc42.pdf" under
                // uploadedFiles.
                if (Session["STYPE"].ToString() != "DMS")
                    DocSoftwareNm = "Dmsdoc" + lnkid.ToString();

                CmdText = "SELECT Doc_Name,Doc_Title,Doc_Ext,Doc_DepttLetterId,Doc_Clientid,Doc_PerYear,DocSoftwareNm FROM tbl_DMS_DocumentMain where Doc_id=" + lnkid;
                dt = null;

                if (Session["SoftLevel"].ToString() == "Express")
                    dt = obj.GetDataSetExpress(CmdText).Tables[0];
                else
                    dt = obj.GetDataSetCompact(CmdText).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    string hdnext = dt.Rows[0]["Doc_Ext"].ToString();
                    DocSoftwareNm = DocSoftwareNm + hdnext;
                    path = "uploadedFiles/" + DocSoftwareNm;
                    long lnLetId = 0;
                    // A positive departmental letter id moves the source to the letter store: year
                    // folder, then client folder, then the stored name. Substring(0, 4) throws
                    // when Doc_PerYear is shorter than four characters.
                    long.TryParse(dt.Rows[0]["Doc_DepttLetterId"].ToString(), out lnLetId);
                    if (lnLetId > 0)
                    {                       
                        // Also leaves the extension in session, where DownloadFile later reads it.
                        Session["flext"] = "." + hdnext;
                        string SearchClntid = dt.Rows[0]["Doc_Clientid"].ToString().Trim();
                        string SearchYear = dt.Rows[0]["Doc_PerYear"].ToString().Substring(0, 4);
                        DocSoftwareNm = dt.Rows[0]["DocSoftwareNm"].ToString();
                        path = "~/PDATA/DepartMentalLetter/" + SearchYear + "/" + SearchClntid + "/" + DocSoftwareNm;
                    }
                    // The name shown in the mail is Doc_Name if set. Otherwise it is the title cut
                    // at its last dot, e.g. "Report.v2.pdf" becomes "Report.v2". A title whose
                    // only dot is its first character is kept whole.
                    if (dt.Rows[0]["Doc_Name"].ToString() != "")
                        DocSoftwareNm = dt.Rows[0]["Doc_Name"].ToString();
                    else if (dt.Rows[0]["Doc_Title"].ToString().LastIndexOf(".") > 0)
                        DocSoftwareNm = dt.Rows[0]["Doc_Title"].ToString().Substring(0, dt.Rows[0]["Doc_Title"].ToString().LastIndexOf("."));
                    else
                        DocSoftwareNm = dt.Rows[0]["Doc_Title"].ToString();
                }
                // A file that is not on disk is skipped without notice, but the row still counts
                // as selected, so the mail is still sent.
                if (System.IO.File.Exists(Server.MapPath(path)))
                {
                    if (CerPath != "" && System.IO.File.Exists(CerPath))//DECRYPT THE DOCUMENT
                    {
                        pbtxtKey = System.IO.File.ReadAllText(CerPath);
                        // The user name is padded with 'a' to at least eight characters for the
                        // decrypt call, e.g. "bob" becomes "bobaaaaa". Longer names are passed
                        // whole.
                        System.IO.MemoryStream MS = new dmsutil().DecryptFile(Server.MapPath(path), pbtxtKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                        FileArray = MS.ToArray();
                    }
                    else
                    {
                        FileArray = System.IO.File.ReadAllBytes(Server.MapPath(path));
                    }

                    oMail.AddFile(FileArray, DocSoftwareNm);
                }

                CmdText = "";
               // Only attachments not flagged as deleted that belong to this document are added.
               CmdText = "SELECT Attach_Desc,Attach_Ext,Attach_Name,Attach_Id FROM tbl_DMS_DocAttachment A inner join tbl_DMS_DocumentMain B on (A.attach_pid=B.doc_id) where A.isDeleted=0 and B.doc_id=" + lnkid;
                dt = null;
                if (Session["SoftLevel"].ToString() == "Express")
                    dt = obj.GetDataSetExpress(CmdText).Tables[0];
                else
                    dt = obj.GetDataSetCompact(CmdText).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    for (int it = 0; it < dt.Rows.Count; it++)
                    {
                        string hdnext = dt.Rows[it]["Attach_Ext"].ToString();
                        string hdnAttchNm = dt.Rows[it]["Attach_Desc"].ToString();
                        // The mail name puts a dot between name and extension, e.g. "invoice" and
                        // "pdf" give "invoice.pdf". The disk path on the next lines joins
                        // description and extension with no dot.
                        string attachFileNm = dt.Rows[it]["Attach_Name"].ToString() + "." + hdnext;
                        hdnAttchNm = hdnAttchNm + hdnext;
                        string AttnNew = "Attachmnet/" + hdnAttchNm;
                        if (System.IO.File.Exists(Server.MapPath(AttnNew)))
                        {
                            if (CerPath != "" && System.IO.File.Exists(CerPath))//DECRYPT THE DOCUMENT
                            {
                                pbtxtKey = System.IO.File.ReadAllText(CerPath);
                                System.IO.MemoryStream MS = new dmsutil().DecryptFile(Server.MapPath(AttnNew), pbtxtKey, Session["UserNm"].ToString().PadRight(8, 'a'));
                                FileArray = MS.ToArray();
                            }
                            else
                            {
                                FileArray = System.IO.File.ReadAllBytes(Server.MapPath(AttnNew));
                            }
                            oMail.AddFile(FileArray, attachFileNm);
                        }
                    }
                }
            }
        }
        // The mailer goes into Session["Co_Mail"] before the redirect so that it is still there
        // after this request ends. With nothing checked, an alert is shown instead.
        if (send == true)
        {
            Session["Co_Mail"] = oMail;
            oMail.Redirect(@"~/MelveVo/frmsearch.aspx", @"~/MelveVo/frmsearch.aspx", -1, "");
        }
        else
        { ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "emil", "alert('Please select atleast one mail for attachment.');", true); }

    }

    /// <summary>
    /// Defaults isOpen to false, which means download rather than open.
    /// </summary>
    private void DownloadFile(bool ForMail)
    {
        DownloadFile(ForMail,false);
    }
    /// <summary>
    /// Returns without a message when no row is selected or no file path is in session. A missing
    /// file gets an alert.
    /// </summary>
    private void DownloadFile(bool ForMail,bool isOpen)
    {
        if (HdnRowNumber.Value == "")
            return;

        if (Session["flpath"] == null || Session["flext"].ToString() == "")
            return;
        // Resets the preview frame before the file is served.
        iframeViewDoc.Attributes.Add("src", "#");
        string path = Session["flpath"].ToString();
        string Ext = Session["flext"].ToString();
        string filepath = Server.MapPath(path);

        if (!System.IO.File.Exists(filepath))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "FileNotFound", "alert('File Not Found.');", true);
            return;
        }

        byte[] FileArray = null;
        // Same decrypt rule as the mail path: a key file in CerPath means the bytes are decrypted
        // in memory, otherwise they are read raw.
        if (CerPath != "" && System.IO.File.Exists(CerPath))//DECRYPT THE DOCUMENT
        {
            string pbtxtKey = System.IO.File.ReadAllText(CerPath);
            System.IO.MemoryStream MS = new dmsutil().DecryptFile(filepath, pbtxtKey, Session["UserNm"].ToString().PadRight(8, 'a'));

            FileArray = MS.ToArray();
        }
        else
        {
            FileArray = System.IO.File.ReadAllBytes(filepath);
        }

        // The bytes are kept in session so they outlive this request across the redirects below.
        Session["DocContent"] = FileArray;


        UpdateProgress1.Visible = false;
        // Download name defaults to "Dmsdoc" plus the extension, e.g. "Dmsdoc.pdf". A non-empty
        // Session["flnm"] replaces the base name.
        string openFile = "Dmsdoc" + Ext;
        if (Session["flnm"] != null && Session["flnm"].ToString() != "")
            openFile = Session["flnm"].ToString() + Ext;

        if(!isOpen)
         {   
              // Response.Redirect(string) ends the response, so nothing after it runs for
              // downloads.
              Response.Redirect("OpenFile.aspx?flnm=" + HttpUtility.UrlEncode(openFile));
              
           }
        else
        {
            // When hdnCheckAX is "TRUE", the whole file is embedded as Base64 in a startup script,
            // so the script grows with the file size.
            string Filenm = Convert.ToBase64String(FileArray);
            if (hdnCheckAX.Value.ToUpper() == "TRUE")
            {
                string js = "CheckActiveX();objCOUtil.OpenFile('" + Filenm + "','" + Ext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", js, true);

            }
            else
            {
                // Office formats and PDF go to doc1.aspx. PPT, executable and archive types get no
                // action at all.
                if (Ext.Trim().ToUpper() == ".DOC" || Ext.Trim().ToUpper() == ".RTF" || Ext.Trim().ToUpper() == ".XLS" || Ext.Trim().ToUpper() == ".DOCX" || Ext.Trim().ToUpper() == ".XLSX")
                {
                    Response.Redirect("doc1.aspx");
                }
                else if (Ext.Trim().ToUpper() == ".PDF")
                {
                    Response.Redirect("doc1.aspx");
                }
                else if (Ext.Trim().ToUpper() == ".PPT" || Ext.Trim().ToUpper() == ".EXE" || Ext.Trim().ToUpper() == ".BAT" || Ext.Trim().ToUpper() == ".ZIP" || Ext.Trim().ToUpper() == ".RAR" || Ext.Trim().ToUpper() == ".APP")
                {}
                else  if (CerPath != "" && System.IO.File.Exists(CerPath))
                {
                    // Any other extension is sent to frmLoadOtherDoc.aspx only when a key file is
                    // set; otherwise nothing happens.
                    Response.Redirect("frmLoadOtherDoc.aspx");
                }
                else
                { }

            }
        }



    }

    /// <summary>
    /// The new page index is set before FillFromSession so that the refill binds the requested
    /// page.
    /// </summary>
    protected void Grd_DocDetail_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        Grd_DocDetail.PageIndex = e.NewPageIndex;
        FillFromSession();
        SetVisibleScanBrowse(true);
    }

    /// <summary>
    /// Reruns the entry at index 1 of the saved-search list, and only when the list has more than
    /// one item.
    /// </summary>
    protected void btnrec_ServerClick(object sender, EventArgs e)
    {
        if (DDLSearchList.Items.Count > 1)
        {
            DDLSearchList.SelectedIndex = 1;
            fillrecentsearchdetail();
        }
    }
    protected void BtnLoadAttachGrid_Click(object sender, EventArgs e)
    {

        // Convert.ToInt16 throws when HdnRowNumber is empty, so a row must be selected before this
        // handler runs.
        int dmsid = Convert.ToInt32(((HiddenField)Grd_DocDetail.Rows[Convert.ToInt16(HdnRowNumber.Value)].FindControl("HdnDocID")).Value);
        // Passes the client IDs of the attachment, hide, preview and panel elements to the page
        // script.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "emil", "setwindow1('" + DivAttach.ClientID + "','" + DivHide1.ClientID + "','" + divpreview.ClientID + "','" + PanAttach.ClientID + "');", true);
    }




    /// <summary>
    /// Maps the lower-cased header name to a database column, e.g. "DueDate" with sort type "desc"
    /// gives "order by Doc_DueDate DESC". An unknown name leaves orderby empty.
    /// </summary>
    protected void btnsort_Click(object sender, EventArgs e)
    {
        string sortColumn = "";
        sortColumn = hddnSortName.Value;
        // Spaces are not removed here, so only names already sent without spaces, such as
        // "physicallocation", can match.
        switch (sortColumn.ToString().ToLower())
        {
            case "subject":
                orderby = "order by Doc_Sub";
                break;
            case "titleofdocument":
            case "title":
                orderby = "order by Doc_Title";
                break;
            case "documenttype":
                orderby = "order by LevelDescription";
                break;
            case "captureon":
            case "capturedon":             
                orderby = "order by Doc_CreateDt";
                break;
            
            case "note/memo":
                orderby = "order by Doc_Note";
                break;
            case "event":
                orderby = "order by Doc_Event";
                break;
            case "source":
                orderby = "order by Doc_Source";
                break;
            case "hint":
                orderby = "order by Doc_Hint";
                break;

            case "remark":
                orderby = "order by Doc_Remark";
                break;
            case "status":
                orderby = "order by Doc_Status";
                break;
            case "fillingdate":
                orderby = "order by Doc_FillingDate";
                break;
            case "duedate":
                orderby = "order by Doc_DueDate";
                break;
            case "pertainyear":
                orderby = "order by Doc_PerDtFrom";
                break;
            case "doc.date":
                orderby = "order by Doc_PrepDate";
                break;

            case "physicallocation":
                orderby = "order by Doc_PhyLocation";
                break;
            case "fileno":
                orderby = "order by Doc_PhyFileNo";
                break;
            case "clientname":
                orderby = "order by Doc_Clientnm";
                break;
            case "clientid":
                orderby = "order by Doc_Clientid";
                break;
            case "owner":
                orderby = "order by Doc_Creator";
                break;

            case "doc.no":
                orderby = "order by Doc_DocNo";
                break;
            case "size":
                orderby = "order by Doc_Size";
                break;

            case "financialyear":
                orderby = "order by Doc_FinYear";
                break;

        }

        // DESC is used only when hddnSortType says so; any other value, including blank, gives
        // ASC.
        if (orderby != "")
            orderby = orderby + " " + (hddnSortType.Value.Trim().ToUpper() == "DESC" ? "DESC" : "ASC");


        // The refill runs after orderby is set, so the rebuilt grid uses the new order.
        FillFromSession();
    }
}
