/*
 * Serves a page that lists one client's OTHR documents by category across six assessment years,
 * and it also answers query-string actions on the same URL. Page_Load reads the client code, then
 * passes any action key to OpenDocument, DownloadMultiDoc or DeLinkDoc, each of which writes and
 * ends its own reply. Otherwise fillDetails builds the grid, and RptrDocList_ItemDataBound turns
 * its status strings into icons and checkbox attributes. LinkButton1_Click saves an upload,
 * records it and rebuilds the grid. Document paths built from request values pass through
 * EnsureUnderDocRoot before files are read, written or deleted.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using CalriMex.CommFunctions;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

public partial class CompuDMS_DocDownLoadClientOthYr : System.Web.UI.Page
{
    /// <summary>
    /// Set from the Codeno query value and, on a non-postback load, overwritten from
    /// Session["DMSCodeNo"]; otherwise it stays empty for the request.
    /// </summary>
    string codeno = "";

    /// <summary>
    /// Exposes the user control's year list so this page can set its selection and attach a
    /// client-side change handler.
    /// </summary>
    public DropDownList ddlyr
    {
        get { return WUCDocMaster1.DropDownYear; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so each grid view and each action reply is produced fresh.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        _SoftId = "OTHR";
        // The control raises FillYear with its year list, which WUCDocMaster1_FillYear fills.
        WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);
        WUCDocMaster1.YrCaption = "Assessment Year";
        WUCDocMaster1.ActiveTab = MelveVo_WUCDocMaster.ActiveTabType.OtherYr;
        hdnSoftID.Value = "OTHR";
        HdnuserLavel.Value = "1";
        // Defaults to level 1 unless the session carries a user level.
        if (Session["UserLavel"] != null) HdnuserLavel.Value = Session["UserLavel"].ToString();

        // Each action branch below writes its own reply and returns, so the grid is not built for
        // these requests; the first key found, in this order, wins.
        if (Request.QueryString["DownloadDoc"] != null)
        {
            // Arguments are passed as code, year, document id; the DownloadDoc value is the
            // document id.
            OpenDocument(Request.QueryString["codeno"], Request.QueryString["AssYear"], Request.QueryString["DownloadDoc"]);
            return;
        }

        if (Request.QueryString["DownloadMulti"] != null)
        {
            // 0 streams the zip to the browser, 1 hands it to the mailer.
            DownloadMultiDoc(0);
            return;
        }

        if (Request.QueryString["MailMulti"] != null)
        {
            DownloadMultiDoc(1);
            return;
        }

        if (Request.QueryString["DeLink"] != null)
        {
            DeLinkDoc();
            return;
        }

        if (Request.QueryString["comefrom"] != null)
        {
            HdnFromSoft.Value = Request.QueryString["comefrom"];
            HdnSoftPath.Value = Request.QueryString["gotopage"];
        }

        if (Request.QueryString["Codeno"] != null)
        {
            codeno = Request.QueryString["CodeNo"];
            Session["DMSCodeNo"] = codeno;

            // A non-empty result sends the user to the registration page with that value in the
            // query.
            string trialno = new DMSCommFunction().checkTrialVersion();
            if (!string.IsNullOrEmpty(trialno))
                Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + trialno);

        }
        if (Request.QueryString["Yr"] != null)
        {
            // Yr must be an integer; it sets both the hidden year that fillDetails reads and the
            // dropdown selection, e.g. Yr=2022 selects the 2022-2023 entry.
            Ayr = Convert.ToInt32(Request.QueryString["Yr"]);
            HdnYr.Value = Ayr.ToString();
            ddlyr.SelectedValue = Ayr.ToString();
        }

        if (!IsPostBack)
        {
            // Only a first load takes the code from session; when the Codeno query was present it
            // had already been copied there, so the value matches.
            codeno = Convert.ToString(Session["DMSCodeNo"]);
            HdnCodeno.Value = codeno;
        }
        // Defines flashHTML with markup for a Flash multi-file uploader that posts to
        // UploadNewFilesDocMaster.aspx and calls UploadeMultiComplete() when done; registered on
        // each load keyed by the page's ClientID.
        string url = "var flashHTML=\"<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330' width='100%'><param name='wmode' value='transparent'/><param name='src' value='FlashUpload.swf'/><param name='flashVars' value='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>  <embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='330' width='100%' flashVars='&completeFunction=UploadeMultiComplete()&fileTypes=*.*&fileTypeDescription=All files&fileSizeLimit=53775120&uploadPage=UploadNewFilesDocMaster.aspx?QRY'>  </object>\";";
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, url, true);


        // The grid is rebuilt on every non-action load, postbacks included; LinkButton1_Click
        // rebuilds it again because its click event runs after this.
        fillDetails();
        ddlyr.Attributes.Add("onchange", "return setAsperYr('" + _SoftId + "');");
    }
    /// <summary>
    /// Binds a fixed list of 17 assessment years, newest first; the text shows the year pair while
    /// the value is the starting year, which is what HdnYr and the Yr query value hold.
    /// </summary>
    private void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (DataTable dt = new DataTable())
        {
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Text"),
                new DataColumn("Value")});

            dt.Rows.Add("2023-2024", "2023");
            dt.Rows.Add("2022-2023", "2022");
            dt.Rows.Add("2021-2022", "2021");
            dt.Rows.Add("2020-2021", "2020");
            dt.Rows.Add("2019-2020", "2019");
            dt.Rows.Add("2018-2019", "2018");
            dt.Rows.Add("2017-2018", "2017");
            dt.Rows.Add("2016-2017", "2016");
            dt.Rows.Add("2015-2016", "2015");
            dt.Rows.Add("2014-2015", "2014");
            dt.Rows.Add("2013-2014", "2013");
            dt.Rows.Add("2012-2013", "2012");
            dt.Rows.Add("2011-2012", "2011");
            dt.Rows.Add("2010-2011", "2010");
            dt.Rows.Add("2009-2010", "2009");
            dt.Rows.Add("2008-2009", "2008");
            dt.Rows.Add("2007-2008", "2007");
           
            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = dt;
            ddlYear.DataBind();
        }
    }

    /// <summary>
    /// Resolves the path to its absolute form and requires it to start with the PData\Other folder
    /// plus a trailing separator, compared case-insensitively; anything else, including the root
    /// itself, throws HttpException 400. The trailing separator keeps a sibling such as OtherX from
    /// matching. Callers use the returned absolute path.
    /// </summary>
    private string EnsureUnderDocRoot(string physicalPath)
    {
        string root = Path.GetFullPath(Server.MapPath("~\\PData\\Other")).TrimEnd('\\') + "\\";
        string full = Path.GetFullPath(physicalPath);
        if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            throw new HttpException(400, "Invalid document path.");
        return full;
    }

    /// <summary>
    /// Returns the user category name for a document id under OTHR as one scalar; LinkButton1_Click
    /// turns an empty result into UserFile plus the id.
    /// </summary>
    private string GetCategoryName(string DocId)
    {
        dataConnSQL clsDBConnSql = new dataConnSQL(12, 0);
        return clsDBConnSql.ExecSclrQry("usp_dms_softwaredocs", "@qryType~@SoftwareId~@documentid", "GetUserCatNm", "OTHR", DocId);
    }

    string[,] docarray;
    int Ayr;
    string _SoftId;
    /// <summary>
    /// Builds one grid row per shown document category with six year columns counting back from the
    /// selected year. Needs HdnYr to hold an integer and uses the codeno field for the client.
    /// </summary>
    void fillDetails()
    {
        int docrows = 16;

        int AYrSel = Convert.ToInt32(HdnYr.Value);
        string colnm = "";
        docarray = new string[7, docrows];
        DataTable dtFinal = new DataTable();
        dtFinal.Columns.Add("DocId");
        dtFinal.Columns.Add("DocName");
        dtFinal.Columns.Add("DocYr1Status");
        dtFinal.Columns.Add("DocYr2Status");
        dtFinal.Columns.Add("DocYr3Status");
        dtFinal.Columns.Add("DocYr4Status");
        dtFinal.Columns.Add("DocYr5Status");
        dtFinal.Columns.Add("DocYr6Status");
        dtFinal.Columns.Add("ShowHide");
        dtFinal.Columns.Add("PartyExist");

        dataConnSQL clsDBConnSql = new dataConnSQL(12, 0);

        DataSet dsDocExits = new DataSet(), dsDocMaster;

        dsDocExits = clsDBConnSql.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId", "SelectAlldoc", codeno, "OTHR");//selects all the documents availability for the current client
        dsDocMaster = clsDBConnSql.FillDataset("usp_dms_softwaredocs", "@qryType~@SoftwareId", "SelCategory", "OTHR");//selects name of all documents available in this software
        DataTable dtCategory = dsDocMaster.Tables[0];

        DataRow[] drDocMst = dsDocMaster.Tables[1].Select("ShowHide=1");//selecting only the documents to show

        for (int i = 0; i < drDocMst.Length; i++)//for all the documents:1st for loop
        {
            DataRow dr = dtFinal.NewRow();
            dr["DocId"] = drDocMst[i]["DocId"].ToString();
            dr["DocName"] = drDocMst[i]["CategoryName"].ToString();
            dr["ShowHide"] = "Y";
            for (int j = 1; j <= 6; j++)
            {
                // Column j holds year AYrSel - j + 1, so with 2023 selected DocYr1 is 2023 and
                // DocYr6 is 2018; the filter matches both the document id and that year.
                DataRow[] drDocExists = dsDocExits.Tables[0].Select("DocumentId='" + drDocMst[i]["DocId"].ToString() + "' and AssYear=" + Convert.ToString((AYrSel - j + 1)));//selects the document id available for each year one-by-one for current client
                colnm = "DocYr" + j.ToString() + "Status";
                if (drDocExists.Length > 0)//if the document is available
                {
                    // Status format is state~count~flag: 1~3~Y means three files for that year,
                    // 2~0~N means none; RptrDocList_ItemDataBound splits on ~ to read it.
                    dr[colnm] = "1~" + drDocExists.Length + "~Y";
                }
                else
                {
                    dr[colnm] = "2~0~N";
                }
            }
            dtFinal.Rows.Add(dr);
        }//for all the documents:1st for loop
        dtFinal.AcceptChanges();

        // Binding fires RptrDocList_ItemDataBound once per row, which reads the columns by
        // position, so the column order of dtFinal must stay as added.
        RptrDocList.DataSource = dtFinal;
        RptrDocList.DataBind();

        Session["printTaxtbl"] = dtFinal;

    }


    /// <summary>
    /// Looks up the stored file name for one document and year and loads the file into session. It
    /// replies with the file name for Chrome user agents or OK for others, or Error:No File Found.
    /// </summary>
    void OpenDocument(string codeno, string asyr, string docid)
    {
        dataConnSQL clsDBConnSql = new dataConnSQL(12, 0);
        DataSet dsDocExcel = new DataSet();
        dsDocExcel = clsDBConnSql.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear", "SelectDoc", codeno, "OTHR", docid, asyr);//selects the requested document for the current client

        string path = EnsureUnderDocRoot(Server.MapPath("~\\PData\\OTHER\\" + asyr.ToString() + "\\" + codeno.Trim()));
        DirectoryInfo dirInfo = new DirectoryInfo(path);
        // Buffered output is flushed and then cleared so only the short text below follows.
        Response.Flush();
        Response.Clear();

        // Starts with a search for a fixed name and switches to the stored FileNm when the query
        // returns a row; only the first matching file is used.
        FileInfo[] files = dirInfo.GetFiles("test.test");
        if (dsDocExcel.Tables[0].Rows.Count > 0)
            files = dirInfo.GetFiles(dsDocExcel.Tables[0].Rows[0]["FileNm"].ToString());

        // Document ids below 1 produce an empty reply; a non-numeric id throws from
        // Convert.ToInt16.
        if (Convert.ToInt16(docid) >= 1)
        {
            if (files.Length > 0)
            {
                byte[] bTemp = File.ReadAllBytes(path + "\\" + files[0].Name);
                Session["DocContent"] = bTemp;
                Session["FileNm"] = files[0].Name;
                if (Request.UserAgent.Contains("Chrome"))
                    Response.Write(files[0].Name);
                else
                    Response.Write("OK");
            }
            else
            {
                Response.Write("Error:No File Found");
            }
        }
        // Ends the request so the page markup is not rendered after the text.
        Response.End();
    }

    void DownloadMultiDoc(int sendMail)
    {
        dataConnSQL clsDBConnSql = new dataConnSQL(12, 0);
        DataSet dsDocExcel = new DataSet();

        // DocList is a comma list of docid~year pairs, e.g. 3~2023,105~2022; empty items are
        // dropped, and a pair missing its year part throws at the index below.
        string[] doclist = (Request.QueryString["DocList"] ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        string codeno = Request.QueryString["codeno"];
        if (doclist.Length > 0)
        {
            byte[] buffer = new byte[4096];

            MemoryStream memoryStream = new MemoryStream();
            ZipOutputStream zipStream = new ZipOutputStream(memoryStream);

            // Level 9 is the highest Deflate compression.
            zipStream.SetLevel(9);
            string MyDynamicFileName = "";
            string newFn = "";
            string extFn = "";
            for (int j = 0; j < doclist.Length; j++)
            {
                string docid = doclist[j].Split('~')[0];
                string ayr = doclist[j].Split('~')[1];

                DirectoryInfo dirInfo = new DirectoryInfo(EnsureUnderDocRoot(Server.MapPath("~\\PData\\OTHER\\" + ayr.ToString() + "\\" + codeno.Trim())));

                // Zero or negative ids are skipped.
                if (Convert.ToInt16(docid) > 0)
                {
                    dsDocExcel = clsDBConnSql.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear", "SelectDoc", codeno, "OTHR", docid, ayr);//selects the requested document for the current client
                    MyDynamicFileName = "Intimation";
                    extFn = ".pdf";
                    for (int i = 0; i < dsDocExcel.Tables[0].Rows.Count; i++)
                    {
                        FileInfo[] files = dirInfo.GetFiles(dsDocExcel.Tables[0].Rows[i]["FileNm"].ToString());
                        // Default entry name is Intimation_year_n.pdf, e.g. the first row for 2023
                        // becomes Intimation_2023_1.pdf.
                        newFn = MyDynamicFileName + "_" + ayr + "_" + Convert.ToString(i + 1) + extFn;
                        if (files.Length > 0)
                        {
                            // Ids above 100 keep the stored name's stem and extension with the row
                            // number added: report.xlsx becomes report_1.xlsx.
                            if (Convert.ToInt16(docid) > 100)
                                newFn = files[0].Name.Substring(0, files[0].Name.IndexOf(files[0].Extension)) + "_" + Convert.ToString(i + 1) + files[0].Extension;

                            ZipEntry entry = new ZipEntry(newFn);
                            zipStream.PutNextEntry(entry);
                            // The file is read whole into memory and copied into the open entry
                            // through the shared 4 KB buffer.
                            MemoryStream FStream = new MemoryStream(File.ReadAllBytes(EnsureUnderDocRoot(Server.MapPath("~/pdata/other/" + ayr + "/" + codeno + "/" + files[0].Name))));
                            StreamUtils.Copy(FStream, zipStream, buffer);
                            FStream.Close();
                            FStream = null;
                            zipStream.CloseEntry();
                        }
                    }
                }
            }

            // Finish writes the zip's central directory without closing memoryStream, which is
            // still read below.
            zipStream.Finish();
            // Shrinking Capacity to Length makes GetBuffer return exactly the written bytes rather
            // than a padded buffer.
            memoryStream.Capacity = (int)memoryStream.Length;
            memoryStream.Position = 0;
            byte[] fileData = memoryStream.GetBuffer();
            memoryStream = null;
            if (sendMail == 0)
            {
                Response.Clear();
                Response.ContentType = "application/x-zip-compressed";
                Response.AddHeader("Content-Disposition", "attachment; filename=\"Documents.zip\"");
                Response.BinaryWrite(fileData);
                Response.Flush();
                Response.End();
            }
            else
            {
                // For mailing, the zip is attached to a mailer built for the client code, a
                // belvanex query value is added to the body, the mailer is kept in session as
                // Co_Mail and Redirect is called with the return page.
                CalriMex.CoMailer.MailUtil mailer = new CalriMex.CoMailer.MailUtil(codeno);
                mailer.Subject = "Your Documents";
                mailer.Header = "Dear Sir/Madam,";
                string msgbody = " Please Find your documents as per your Requirements.";
                if (Request.QueryString["belvanex"] != null && Request.QueryString["belvanex"].Trim() != "")
                    msgbody += " password to open intimations is : " + Request.QueryString["belvanex"].Trim();
                mailer.Body = msgbody;
                mailer.Footer = "By CompuTax";
                mailer.AddFile(fileData, "documents.zip");
                Session["Co_Mail"] = mailer;
                mailer.MailFrom = "CompuDms";
                mailer.Redirect("~/CompuDMS/DocDownLoadClient1.aspx", "~/CompuDMS/DocDownLoadClient1.aspx", -1, "");
            }
        }
        else
        {
            // Reached when DocList is missing or holds only commas.
            Response.Write("Error: Document list not provided.");
        }



    }

    /// <summary>
    /// Asks the stored procedure to unlink the document for the code, year and id, which returns
    /// the stored file name, then deletes that file if present. Replies OK, or Error: with the
    /// exception message.
    /// </summary>
    void DeLinkDoc()
    {
        try
        {
            codeno = Request.QueryString["codeno"];
            string asyr = Request.QueryString["AssYear"];
            string docid = Request.QueryString["DocID"];
            string path = EnsureUnderDocRoot(Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno.Trim()));
            DirectoryInfo dirInfo = new DirectoryInfo(path);
            string FName = "";
            dataConnSQL clsDBConnSql = new dataConnSQL(12, 0);
            FName = clsDBConnSql.ExecSclrQry("usp_dms_softwaredocs", "@qryType~@codeno~@SoftwareId~@documentid~@assyear", "DeLinkDoc", codeno, "OTHR", docid, asyr);
            // The returned name is checked again after joining, so a name resolving outside
            // PData\Other throws and is reported as an error.
            string target = EnsureUnderDocRoot(path + "\\" + FName);
            if (File.Exists(target))
                File.Delete(target);
            Response.Write("OK");
        }
        catch (Exception ex)
        {
            Response.Write("Error:" + ex.Message);
        }
        // Kept outside the try because Response.End aborts the thread with an exception that the
        // catch would otherwise report as an error.
        Response.End();
    }


    /// <summary>
    /// Decodes each row's status columns into the template's controls. Cell 0 is the name cell and
    /// cells 1 to 6 match DocYr1 to DocYr6; in each year cell, control 1 shows when files exist,
    /// control 2 when none, and control 3 holds the checkbox at child index 1.
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem)
        {
            // Controls[1] is taken as the row's table row, so the template must keep its markup
            // order.
            HtmlTableRow y = (HtmlTableRow)e.Item.Controls[1];
            DataRowView drView = (DataRowView)e.Item.DataItem;
            // Index 8 is ShowHide; the row is hidden when it reads false in any letter case.
            if (((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[8].ToString().ToLower() == "false")
            {
                y.Visible = false;
                return;
            }

            ((HtmlGenericControl)y.Cells[0].Controls[5]).Attributes["class"] = "humanIcon";

            //Set Document Style
            for (int i = 2; i < 8; i++)
            {
                // ItemArray indexes 2 to 7 are DocYr1Status to DocYr6Status and map to cells i -
                // 1, so 1 to 6.
                string colNM = ((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[i].ToString();
                string[] colStatus = colNM.Split('~');
                // State 1 marks the checkbox available, and flag Y also sets the userFolder class
                // on the icon.
                if (colStatus[0] == "1")
                {
                    y.Cells[(i - 1)].Controls[1].Visible = true;
                    y.Cells[(i - 1)].Controls[2].Visible = false;
                    ((HtmlInputCheckBox)y.Cells[(i - 1)].Controls[3].Controls[1]).Attributes["DocAvbl"] = "1";
                    if (colStatus.Length > 2 && colStatus[2] == "Y")
                    {
                        ((HtmlGenericControl)y.Cells[(i - 1)].Controls[1]).Attributes["DocByUser"] = "Y";
                        ((HtmlGenericControl)y.Cells[(i - 1)].Controls[1]).Attributes["class"] = "userFolder";
                    }
                    else
                        ((HtmlGenericControl)y.Cells[(i - 1)].Controls[1]).Attributes["DocByUser"] = "N";

                    // DocCount falls back to 0 when the status has no count part.
                    if (colStatus.Length > 1)
                        ((HtmlInputCheckBox)y.Cells[(i - 1)].Controls[3].Controls[1]).Attributes["DocCount"] = colStatus[1];
                    else
                        ((HtmlInputCheckBox)y.Cells[(i - 1)].Controls[3].Controls[1]).Attributes["DocCount"] = "0";
                }
                else
                {
                    y.Cells[(i - 1)].Controls[1].Visible = false;
                    y.Cells[(i - 1)].Controls[2].Visible = true;
                    ((HtmlGenericControl)y.Cells[(i - 1)].Controls[1]).Attributes["DocByUser"] = "N";
                    ((HtmlInputCheckBox)y.Cells[(i - 1)].Controls[3].Controls[1]).Attributes["DocAvbl"] = "0";
                    ((HtmlInputCheckBox)y.Cells[(i - 1)].Controls[3].Controls[1]).Attributes["DocCount"] = "0";
                }
            }
        }

    }


    /// <summary>
    /// Saves one uploaded file into the year and client folder, records it and rebuilds the grid.
    /// Nothing happens when no file came or IsServerScriptExt flags the extension.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {

      

        if (FlUpload.HasFile && !CompuDMS.Compudmsindex.IsServerScriptExt(Path.GetExtension(FlUpload.FileName)))
        {
            string fname = FlUpload.FileName;
            string asyr = HdnLinkDocYr.Value;
            string docid = HdnLinkDocId.Value;
            codeno = HdnCodeno.Value;

            if (!Directory.Exists(Server.MapPath("~\\PData\\Other"))) Directory.CreateDirectory(Server.MapPath("~\\PData\\Other"));

            // Both target folders are checked before they are created, so a year or code that
            // resolves outside the root throws before any directory is made.
            EnsureUnderDocRoot(Server.MapPath("~\\PData\\Other\\" + asyr.ToString()));
            EnsureUnderDocRoot(Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno));

            if (!Directory.Exists(Server.MapPath("~\\PData\\Other\\" + asyr.ToString())))
                Directory.CreateDirectory(Server.MapPath("~\\PData\\Other\\" + asyr.ToString()));

            if (!Directory.Exists(Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno)))
                Directory.CreateDirectory(Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno));

            string path = Server.MapPath("~\\PData\\Other\\" + asyr.ToString() + "\\" + codeno);

            int Yr = 1;
            DirectoryInfo dirInfo = new DirectoryInfo(path);

            // For positive ids the stored name is code_year_category plus the upload's extension;
            // other ids keep the uploaded name.
            if (Convert.ToInt16(docid) > 0)
            {
                string cat = GetCategoryName(docid).Trim();
                if (cat == "")
                    cat = "UserFile" + docid;

                string strFileExt = new FileInfo(FlUpload.FileName).Extension;
                fname = codeno.Trim() + "_" + asyr.ToString() + "_" + cat + strFileExt;

                // On a clash a counter is added before the extension and raised until the name is
                // free: with C1_2023_Form.pdf taken, the next tries are C1_2023_Form1.pdf, then
                // C1_2023_Form2.pdf.
                while (dirInfo.GetFiles(fname).Length > 0)
                {
                    fname = codeno.Trim() + "_" + asyr.ToString() + "_" + cat + Yr + strFileExt;
                    Yr = Yr + 1;
                }
            }
            // An existing file with the final name is replaced; for positive ids the loop above
            // has already chosen an unused name.
            path = EnsureUnderDocRoot(path + "\\" + fname);
            if (File.Exists(path))
                File.Delete(path);
            FlUpload.SaveAs(path);

            try
            {
                // If recording fails, the saved file is removed and an alert is registered, so no
                // file stays without a record.
                new DMSFunction().InsertDocDetail(codeno, docid, asyr, "OTHR", fname, path, "Y");
            }
            catch
            {
                if (File.Exists(path))
                    File.Delete(path);
                ClientScript.RegisterStartupScript(this.GetType(), "DocSaveErr", "alert('The document could not be saved. Please try again.');", true);
            }
            // Runs after the fillDetails call in Page_Load, so the grid shows the new file.
            fillDetails();
        }
    }

}// end class
