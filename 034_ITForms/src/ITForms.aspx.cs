/*
 * Code-behind for a page that switches between several tax-software modules, lists each module's
 * forms, and turns a chosen form into a Word, RTF or PDF document for viewing, printing or
 * mailing. Nearly all state moves through Session: the module buttons store the chosen module
 * under SoftNo and redirect back to Default.aspx, and setBorder then restyles the page for that
 * module and refills the form list and grid. SetSession copies the current selections into Session
 * before any document is produced. The GetRtf family loads a filled document from the database or
 * a blank template from disk, then hands it to PrintRTFWord or PriviewPDF. RemoveSessions and
 * BtnExit clear that state and leave the page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.IO;
using RTFDoc;

public partial class ITForms_Default : System.Web.UI.Page ,System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Stores the new year index before FillGrid so the choice survives the next request and the
    /// grid reflects the selected year.
    /// </summary>
    protected void ddlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["ItYearIndex"] = ddlAssYear.SelectedIndex;
        FillGrid();
    }
    /// <summary>
    /// Choosing a module only records it under SoftNo and reloads Default.aspx with the same party
    /// code in both parameters. Session["ItPartyCode"] must already be set, or ToString throws.
    /// </summary>
    protected void BtnTax_Click(object sender, EventArgs e)
    {
        Session["SoftNo"] = CalriMex.CommFunctions.sSoftwares.Tax;
        Response.Redirect("Default.aspx?CodeNo=" + Session["ItPartyCode"].ToString() + "&RefCodeNo=" + Session["ItPartyCode"].ToString());
        
    }
    protected void BtnTds_Click(object sender, EventArgs e)
    {
        Session["SoftNo"] = CalriMex.CommFunctions.sSoftwares.TDS;
        Response.Redirect("Default.aspx?CodeNo=" + Session["ItPartyCode"].ToString() + "&RefCodeNo=" + Session["ItPartyCode"].ToString());
       
    }
    /// <summary>
    /// Unlike the other module buttons, this one leaves SoftNo untouched and sends the user to a
    /// separate forms application, passing itexit so that application can return here.
    /// </summary>
    protected void BtnFbt_Click(object sender, EventArgs e)
    {
        Response.Redirect("/CompuForms/Forms/Default.aspx?CodeNo=" + Session["ItPartyCode"].ToString() + "&RefCodeNo=" + Session["ItPartyCode"].ToString() + "&itexit=/ITForms/Default.aspx");
       
   }
    protected void BtnSer_Click(object sender, EventArgs e)
    {
        Session["SoftNo"] = CalriMex.CommFunctions.sSoftwares.Serve;
        Response.Redirect("Default.aspx?CodeNo=" + Session["ItPartyCode"].ToString() + "&RefCodeNo=" + Session["ItPartyCode"].ToString());
        
    }
    /// <summary>
    /// If the parsed year is above 2016, ItYearIndex is overwritten with 15 before the redirect. An
    /// unparsable selection leaves n at 0, so the stored index is kept.
    /// </summary>
    protected void BtnVat_Click(object sender, EventArgs e)
    {
        Session["SoftNo"] = CalriMex.CommFunctions.sSoftwares.VAT;
        int n = 0;
        int.TryParse(ddlAssYear.SelectedValue, out n);
        if (n > 2016)
        {
            n = 2016;
            Session["ItYearIndex"] = 15;
        }
        Response.Redirect("Default.aspx?CodeNo=" + Session["ItPartyCode"].ToString() + "&RefCodeNo=" + Session["ItPartyCode"].ToString());
    }
    /// <summary>
    /// Goes through setBorder, so SoftNo is set, the page is restyled and the lists are refilled
    /// before the redirect.
    /// </summary>
    protected void BtnRoc_Click(object sender, EventArgs e)
    {
        setBorder(CalriMex.CommFunctions.sSoftwares.ROC);
        Response.Redirect("Default.aspx?CodeNo=" + Session["ItPartyCode"].ToString() + "&RefCodeNo=" + Session["ItPartyCode"].ToString());
    }
    /// <summary>
    /// Applies the chosen module to the page. It stores the module in Session and in sType, resets
    /// every shared control to its default, and then lets the switch change only what that module
    /// needs. Because each call resets first, leaving an earlier module never leaves its highlight,
    /// labels or disabled radio lists behind.
    /// </summary>
    private void setBorder(CalriMex.CommFunctions.sSoftwares type)
    {
        string sPlain = "ButtonFace";
        string sHover = "Yellow";

        Session["SoftNo"] = type;

        // Reads the value straight back from Session, which keeps sType and Session["SoftNo"]
        // equal. SetSession later writes sType back under the same key.
        sType = (sSoftwares)Session["SoftNo"];
        BtnTax.BackColor = System.Drawing.Color.FromName(sPlain);
        BtnTds.BackColor = System.Drawing.Color.FromName(sPlain);
        BtnSer.BackColor = System.Drawing.Color.FromName(sPlain);
        BtnVat.BackColor = System.Drawing.Color.FromName(sPlain);
        BtnRoc.BackColor = System.Drawing.Color.FromName(sPlain);
        lblYear.Text = "Assessment Year :";
        lblAY.Text = "A.Y.";
        RadioButtonList1.Items[0].Text = "All A.Y.";
        RadioButtonList1.Items[1].Text = "Selected A.Y.";
        RdoSoftware.Enabled = true;
        RadioButtonList1.Enabled = true;
        lblTaxNote.Style.Add(HtmlTextWriterStyle.Display, "none");

        switch (type)
        {

            // Tax and FINSOFT share one layout. This branch keeps whatever tab is already active
            // and is the only one that shows lblTaxNote.
            case CalriMex.CommFunctions.sSoftwares.Tax:
            case CalriMex.CommFunctions.sSoftwares.FINSOFT:
                BtnTax.BackColor = System.Drawing.Color.FromName(sHover);
                LblSoft.Text = "CompuTax";
                TabContainer1.Tabs[1].Visible = true;
                // The client-side guard runs in this order: a HdnCreate value of 'False' blocks
                // the action, having no item selected in either Lstforms or Lstformats blocks it,
                // and otherwise ShowMsg decides the return value.
                BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                lblTaxNote.Style.Add(HtmlTextWriterStyle.Display, "inline");

                break;
            case CalriMex.CommFunctions.sSoftwares.TDS:

                BtnTds.BackColor = System.Drawing.Color.FromName(sHover);
                LblSoft.Text = "CompuTDS";
                TabContainer1.Tabs[1].Visible = true;
                BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                // The tab the user last had open is restored from Session. 1 reopens the second
                // tab, and any other value, including a missing key (Convert gives 0 for null),
                // opens the first.
                if (Convert.ToInt16(Session["TabIndex"]) == 1)
                    TabContainer1.ActiveTabIndex = 1;
                else
                    TabContainer1.ActiveTabIndex = 0;

                break;
            // FBT highlights no button and hides the second tab. Its guards therefore check only
            // Lstforms, and TabIndex is reset to 0 so a stale value cannot reopen the hidden tab.
            case CalriMex.CommFunctions.sSoftwares.FBT:

                LblSoft.Text = "CompuFBT";
                BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                TabContainer1.Tabs[1].Visible = false;
                Session["TabIndex"] = "0";
                TabContainer1.ActiveTabIndex = 0;
                break;

            // Serve is the only module that relabels the year controls from assessment year to
            // financial year. The reset at the top of the method restores the A.Y. labels for
            // every other module.
            case CalriMex.CommFunctions.sSoftwares.Serve:

                lblYear.Text = "Financial Year :->";
                lblAY.Text = "F.Y.";
                RadioButtonList1.Items[0].Text = "All F.Y.";
                RadioButtonList1.Items[1].Text = "Selected F.Y.";
                BtnSer.BackColor = System.Drawing.Color.FromName(sHover);
                LblSoft.Text = "CompuServe";
                BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                TabContainer1.Tabs[1].Visible = true;
                if (Convert.ToInt16(Session["TabIndex"]) == 1)
                    TabContainer1.ActiveTabIndex = 1;
                else
                    TabContainer1.ActiveTabIndex = 0;
                break;

            case CalriMex.CommFunctions.sSoftwares.VAT:

                BtnVat.BackColor = System.Drawing.Color.FromName(sHover);
                LblSoft.Text = "CyleTec";
                // For state ids "1", "2" or "3", both radio lists are forced to their second item
                // and locked. This is the only place either list is disabled.
                if (VatStateId == "1" || VatStateId == "2" || VatStateId == "3")
                {
                    RdoSoftware.SelectedIndex = 1;
                    RdoSoftware.Enabled = false;
                    RadioButtonList1.SelectedIndex = 1;
                    RadioButtonList1.Enabled = false;
                }

                // Both branches make the second tab visible, reset TabIndex to 0 and open the
                // first tab, so VAT never restores the previous tab.
                if (VatStateId == "1")
                {
                    TabContainer1.Tabs[1].Visible = true;
                    Session["TabIndex"] = "0";
                    BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                    BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                    TabContainer1.ActiveTabIndex = 0;
                }
                else
                {
                    TabContainer1.Tabs[1].Visible = true;
                    BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                    BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1' && " + Lstformats.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                    Session["TabIndex"] = "0";
                    TabContainer1.ActiveTabIndex = 0;
                }
                break;

            case CalriMex.CommFunctions.sSoftwares.ROC:

                BtnRoc.BackColor = System.Drawing.Color.FromName(sHover);
                LblSoft.Text = "CompuRoc";
                BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + Lstforms.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('New');");
                BtnPrintBlank.Attributes.Add("onclick", "if(" + Lstforms.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('Print');");
                TabContainer1.Tabs[1].Visible = false;
                Session["TabIndex"] = "0";
                TabContainer1.ActiveTabIndex = 0;
                break;

        }
        // The enum value is converted to a number for fillForms and FillGrid, and the value 3 is
        // folded into 1 before either runs. For example, if SoftNo converts to 3, nSoftId becomes
        // 1, so both lists are filled as for module 1.
        nSoftId = Convert.ToInt16(Session["SoftNo"]);
        if (nSoftId == 3)
            nSoftId = 1;
        fillForms();
        FillGrid();
    }
    /// <summary>
    /// Closes the RTF builder to get its text, stores it with the name form.rtf in Session, and
    /// redirects to RTF.aspx, which reads sFilename and sRtfVal.
    /// </summary>
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte row = 0;
        byte col = 0;
        bool buf = false;
        bool AppendInRtf = true;
        string sVal = ObjRtf.closeRTFWeb(ref row, ref col, ref buf, ref AppendInRtf);
        HttpContext.Current.Session["sFilename"] = "form.rtf";
        HttpContext.Current.Session["sRtfVal"] = sVal;
        HttpContext.Current.Response.Redirect("RTF.aspx");
    }

    /// <summary>
    /// Returns a two-item array: item 0 holds the client name and item 1 the address for sCodeNo.
    /// The ids come from the STnameid, STaddid and STaddtype session keys, and Convert.ToInt32
    /// turns a missing key into 0.
    /// </summary>
    private object[] GetPInfo()
    {
        Co = new CalriMex.Pridedor();
        object[] objArr = new object[2];
        objArr[0] = Co.GetClientDetail("Name", this.sCodeNo, Convert.ToInt32(Session["STnameid"]));
        objArr[1] = Co.GetClientDetailAddress("Address", this.sCodeNo, Convert.ToInt32(Session["STaddid"]), Convert.ToInt32(Session["STaddtype"]));
        return objArr;
    }

    /// <summary>
    /// Must run before a document is generated or a module button redirects, because those paths
    /// read ItPartyCode, SoftNo, itFormatName and the other keys written here.
    /// </summary>
    protected void SetSession()
    {
        // HdnUserId keeps the real user id only when UserId exists and SoftType exists and is not
        // "OFFLINE" in any letter case. Every other combination gives "0".
        if (Session["UserId"] != null)
            HdnUserId.Value = Session["UserId"].ToString();
        else
            HdnUserId.Value = "0";

        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
                HdnUserId.Value = "0";
        }
        else
            HdnUserId.Value = "0";

        Session["EditSrNo"] = HdnSrNo.Value;

        Session["ItYearIndex"] = ddlAssYear.SelectedIndex;
        Session["ITRdoAss"] = RadioButtonList1.SelectedIndex;
        Session["ITSoftOption"] = RdoSoftware.SelectedIndex;
        Session["ITUserId"] = HdnUserId.Value;
        Session["ITAssYear"] = ddlAssYear.SelectedValue;
        Session["ItPartyCode"] = sCodeNo;
        // The saved tab index is the active tab, pinned to 1 when the second tab has a format
        // selected. On the first tab the format selection is cleared, so a format picked earlier
        // cannot leak into a form request.
        Session["TabIndex"] = TabContainer1.ActiveTabIndex;
        if (TabContainer1.ActiveTabIndex > 0)
        {
            if (Lstformats.SelectedIndex != -1)
            {
                Session["TabIndex"] = 1;
                Session["itFormatName"] = Lstformats.SelectedItem.Text;
            }
        }
        else
        {
            Lstformats.SelectedIndex = -1;
        }
        Session["SoftNo"] = sType;
    }

    /// <summary>
    /// ServExitForm and ITExitForm are deliberately left in place, because BtnExit reads them after
    /// this call. While either key exists, AssYear, ClientId and CurrYear are kept as well.
    /// </summary>
    protected void RemoveSessions()
    {
        Session.Remove("SoftNo");
        Session.Remove("TabIndex");
        Session.Remove("ItPartyCode");
        Session.Remove("ITRdoAss");
        Session.Remove("ITSoftOption");
        if (Session["ServExitForm"] == null && Session["ITExitForm"] == null)
        {
            Session.Remove("AssYear");
            Session.Remove("ClientId");
            Session.Remove("CurrYear");
        }
        if (Session["status"] != null)
            Session.Remove("status");
        Session.Remove("sFilename");
        Session.Remove("sRtfVal");
        Session.Remove("ITAssYear");
        Session.Remove("ITUserId");
        Session.Remove("EditSrNo");
        Session.Remove("ItPartyCode");
        Session.Remove("itFormatName");
        Session.Remove("CurrTab");
        Session.Remove("ItYearIndex");
    }

    /// <summary>
    /// Leaves the page by the first exit target found: ServExitForm, then ITExitForm, then the
    /// party selection page. Response.Redirect with one argument ends the response, so only one
    /// redirect runs, and each used key is removed first so it applies once.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        RemoveSessions();
        string sPath = "";
        if (Session["ServExitForm"] != null)
        {
            sPath = Session["ServExitForm"].ToString();
            Session.Remove("ServExitForm");
            Response.Redirect(sPath);
        }
        if (Session["ITExitForm"] != null)
        {
            sPath = Session["ITExitForm"].ToString();
            Session.Remove("ITExitForm");
            Response.Redirect(sPath);
        }
        else
        {
            Response.Redirect("~/CalriMexV2/partyselection.aspx?swId=999&addc=yes&FormName=~//ITForms//Default.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");

        }
    }

    protected void GetRtf(int isPrint)
    {
        GetRtf(isPrint, false);
    }
    /// <summary>
    /// Fetches the user's saved document for the current form and party and shows it either as PDF
    /// or as Word text. If no row is found, nothing is shown and no message appears.
    /// </summary>
    protected void GetRtf(int isPrint, bool isPdf)
    {
        int SoftID = 0;
        string sImage = "";
        byte[] imgByte = null;
        // Maps the hidden software name to the @SoftId value, ignoring case: SERVE gives 5, VAT 6,
        // TDS 2, and anything else, including an empty value, 1.
        if (HdnSoft.Value.ToString().ToUpper() == "SERVE")
            SoftID = 5;
        else if (HdnSoft.Value.ToString().ToUpper() == "VAT")
            SoftID = 6;
        else if (HdnSoft.Value.ToString().ToUpper() == "TDS")
            SoftID = 2;
        else
            SoftID = 1;

        // FType 1 asks for a saved document. The first seven characters of HdnFormName are dropped
        // before it is sent as the form name, so a shorter value makes Substring throw.
        DataSet objDs = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@PartyCode~@UserId~@Srno~@SoftId",
                        1, HdnFormName.Value.Substring(7), sCodeNo, HdnUserId.Value, HdnSrNo.Value, SoftID);

        if (objDs.Tables[0].Rows.Count > 0)
        {
            imgByte = (byte[])objDs.Tables[0].Rows[0]["bDocFile"];
            sImage = Convert.ToBase64String(imgByte);

            if (isPdf)
            {
                // The converter returns the path of a file it writes. Its bytes are read into
                // memory first and the file is deleted afterwards, so no converted copy stays on
                // disk.
                string FileNameWithPath = clsPdfFunction.GetWordToPdfFile(imgByte);
                imgByte = System.IO.File.ReadAllBytes(FileNameWithPath);
                if (File.Exists(FileNameWithPath))
                    File.Delete(FileNameWithPath);

                PriviewPDF(imgByte);
            }
            else
            {
                PrintRTFWord(sImage, false, isPrint);
            }

        }

    }
    /// <summary>
    /// Uses the same lookup as GetRtf, but always converts to PDF and, instead of showing the file,
    /// attaches it to a mail stored in Session["Co_Mail"] before MailUtil.Redirect takes over.
    /// </summary>
    protected void GetRtfMail()
    {
        int SoftID = 0;
        byte[] imgByte = null;
        if (HdnSoft.Value.ToString().ToUpper() == "SERVE")
            SoftID = 5;
        else if (HdnSoft.Value.ToString().ToUpper() == "VAT")
            SoftID = 6;
        else if (HdnSoft.Value.ToString().ToUpper() == "TDS")
            SoftID = 2;
        else
            SoftID = 1;

        DataSet objDs = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@PartyCode~@UserId~@Srno~@SoftId",
                        1, HdnFormName.Value.Substring(7), sCodeNo, HdnUserId.Value, HdnSrNo.Value, SoftID);

        if (objDs.Tables[0].Rows.Count > 0)
        {
            imgByte = (byte[])objDs.Tables[0].Rows[0]["bDocFile"];
            string FileNameWithPath = clsPdfFunction.GetWordToPdfFile(imgByte);


            imgByte = System.IO.File.ReadAllBytes(FileNameWithPath);
            if (File.Exists(FileNameWithPath))
                File.Delete(FileNameWithPath);

            CalriMex.CoMailer.MailUtil cc = new CalriMex.CoMailer.MailUtil(sCodeNo);
            string sBody = (HdnFormName.Value).ToString();
            cc.Subject = sBody;
            cc.MailFrom = "ITRFORM";
            cc.Header = "Dear Sir/Madam,";
            cc.Body = " Please Find " + (HdnFormName.Value).ToString();
            // The attachment name is the form name with spaces removed plus .pdf, so "Form 16"
            // becomes "Form16.pdf".
            string FileName = (HdnFormName.Value).ToString().Replace(" ", "").Replace(" ", "").Replace(" ", "") + ".pdf";
            cc.Footer = "By CompuTax";
            cc.AddFile(imgByte, FileName);
            Session["Co_Mail"] = cc;
            cc.Redirect("~/ITForms/Default.aspx", "~/ITForms/Default.aspx", -1, "");



        }

    }
    /// <summary>
    /// Produces an empty copy of the selected format. Session["SoftNo"] and Session["itFormatName"]
    /// must both be set, or the cast or ToString throws. SetSession sets itFormatName only when a
    /// format is selected on the second tab.
    /// </summary>
    protected void GetRtfForBlank(int isPrint)
    {
        int SoftID = 0;
        string sPath = "";
        string FormName = "";
        byte[] imgByte = null;
        sType = (sSoftwares)Session["SoftNo"];
        SoftID = Convert.ToInt32((sSoftwares)Session["SoftNo"]);
        FormName = Session["itFormatName"].ToString();

        // FType 0 with only the form name and SoftId returns the template row. Its sDocFile column
        // names a file under ~/ITForms/Formats.
        DataSet objDs = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@SoftId",
                        0, FormName, SoftID);

        if (objDs.Tables[0].Rows.Count > 0)
        {
            sPath = Server.MapPath("~/ITForms/Formats");
            sPath = sPath + "\\" + objDs.Tables[0].Rows[0]["sDocFile"];

            if (System.IO.File.Exists(@sPath))
            {
                string[] strVal;
                string sLocPin = "";
                // Each placeholder is replaced by sLocPin. For SoftID 6 that is a line of
                // underscores, so the blank form keeps a space to write in, and for every other
                // module the placeholders are simply removed.
                if (SoftID == 6)
                    sLocPin = "__________";
                System.IO.Stream str = System.IO.File.OpenRead(@sPath);
                System.IO.MemoryStream outputStream = new System.IO.MemoryStream();
                Aspose.Words.Document doc = new Aspose.Words.Document(str);
                // The file stream can be closed here because the Document has already loaded its
                // contents.
                str.Close();
                // The placeholder list is one long string split on '~'. Each piece must be joined
                // by exactly one '~', otherwise two tags merge into one token and neither is
                // replaced. For example, "[NAME]~[PAN]" splits into "[NAME]" and "[PAN]".
                string srt = "[NAME]~[PAN]~[AYEAR]~[ASYR]~[STCNO]~[SRVDIVISION]~[SRVCOMM]";
                srt += "~[ADDRESS]~[SYSDATE]~[PLACE]~[WARD]~[ASS_STATUS]~";
                srt += "[TIN]~[SNAME]~[STATUS]~[PRADDR]~[PRPIN]~";
                srt += "[PMADDR]~[PMPIN]~[BADDR]~[BPIN]~[REGADDR]~";
                srt += "[FIRMNAME]~[REGPIN]~[PHNO]~[MOBNO]~[EMAIL]~[FAXNO]~[SIGNNAME]~[SIGNFATHER]~[SIGNSTATUS]~[BUSSNAME]~[PO]~";
                srt += "[SIGNNAME_1]~[SIGNNAME_2]~[SIGNNAME_3]~[SIGNSTATUS_1]~[SIGNSTATUS_2]~[SIGNSTATUS_3]~";
                srt += "[SIGNDOB_1]~[SIGNDOB_2]~[SIGNDOB_3]~[SIGNADDR_1]~[SIGNADDR_2]~[SIGNADDR_3]";
                srt += "~[TSLARSL]~[TSLGR]~[TSLPN]~[TSLTER]~[SYSDATE_BIFUR]~[RStatus]~";
                srt += "[ARINCOME]~[ARAR]~[ARTI]~[ARTX1]~[ARTX3]~[NetARTX]~[ARDF]~[AR891]~";
                srt += "[TANII1]~[TANII2]~[TANII3]~[TANII4]~[TANII5]~";
                srt += "[TANII61]~[TANII62]~[TANII63]~[TANII71]~[TANII72]~[TANII73]~";
                srt += "[TANII81]~[TANII82]~[TANII83]~[TANII91]~[TANII92]~[TANII93]~";
                srt += "[TANII10]~[TANII11]~[TANII12]~";

                srt += "[IIATANII1]~[IIATANII2]~[IIATANII3]~[IIATANII4]~[IIATANII5]~";
                srt += "[IIATANII61]~[IIATANII62]~[IIATANII63]~[IIATANII71]~[IIATANII72]~[IIATANII73]~";
                srt += "[IIATANII81]~[IIATANII82]~[IIATANII83]~[IIATANII91]~[IIATANII92]~[IIATANII93]~";
                srt += "[IIATANII10]~[IIATANII11]~[IIATANII12]~";

                srt += "[IIITANII1]~[IIITANII2]~[IIITANII3]~[IIITANII4]~[IIITANII5]~";
                srt += "[IIITANII61]~[IIITANII62]~[IIITANII63]~[IIITANII71]~[IIITANII72]~[IIITANII73]~";
                srt += "[IIITANII81]~[IIITANII82]~[IIITANII83]~[IIITANII91]~[IIITANII92]~[IIITANII93]~";
                srt += "[IIITANII10]~[IIITANII11]~[IIITANII12]~";

                srt += "[IVTANII1]~[IVTANII2]~[IVTANII3]~[IVTANII4]~[IVTANII5]~";
                srt += "[IVTANII61]~[IVTANII62]~[IVTANII63]~[IVTANII71]~[IVTANII72]~[IVTANII73]~";
                srt += "[IVTANII81]~[IVTANII82]~[IVTANII83]~[IVTANII91]~[IVTANII92]~[IVTANII93]~";
                srt += "[IVTANII10]~[IVTANII11]~[IVTANII12]";

                srt += "~[YR1]~[YR2]~[YR3]~[YR4]~[YR5]~[YR6]~[YR7]~[YR8]~[YR9]~[YR10]~[YR11]~[YR12]~[YR13]~[YR14]~[YR15]~[YR16]~[YR17]~[YR18]~[YR19]~[YR20]";
                srt += "~[TINCPYR1]~[TINCPYR2]~[TINCPYR3]~[TINCPYR4]~[TINCPYR5]~[TINCPYR6]~[TINCPYR7]~[TINCPYR8]~[TINCPYR9]~[TINCPYR10]~[TINCPYR11]~[TINCPYR12]~[TINCPYR13]~[TINCPYR14]~[TINCPYR15]~[TINCPYR16]~[TINCPYR17]~[TINCPYR18]~[TINCPYR19]~[TINCPYR20]";
                srt += "~[SALPYR1]~[SALPYR2]~[SALPYR3]~[SALPYR4]~[SALPYR5]~[SALPYR6]~[SALPYR7]~[SALPYR8]~[SALPYR9]~[SALPYR10]~[SALPYR11]~[SALPYR12]~[SALPYR13]~[SALPYR14]~[SALPYR15]~[SALPYR16]~[SALPYR17]~[SALPYR18]~[SALPYR19]~[SALPYR20]";
                srt += "~[INCRPYR1]~[INCRPYR2]~[INCRPYR3]~[INCRPYR4]~[INCRPYR5]~[INCRPYR6]~[INCRPYR7]~[INCRPYR8]~[INCRPYR9]~[INCRPYR10]~[INCRPYR11]~[INCRPYR12]~[INCRPYR13]~[INCRPYR14]~[INCRPYR15]~[INCRPYR16]~[INCRPYR17]~[INCRPYR18]~[INCRPYR19]~[INCRPYR20]";
                srt += "~[Tax1YR1]~[Tax1YR2]~[Tax1YR3]~[Tax1YR4]~[Tax1YR5]~[Tax1YR6]~[Tax1YR7]~[Tax1YR8]~[Tax1YR9]~[Tax1YR10]~[Tax1YR11]~[Tax1YR12]~[Tax1YR13]~[Tax1YR14]~[Tax1YR15]~[Tax1YR16]~[Tax1YR17]~[Tax1YR18]~[Tax1YR19]~[Tax1YR20]";
                srt += "~[Tax2YR1]~[Tax2YR2]~[Tax2YR3]~[Tax2YR4]~[Tax2YR5]~[Tax2YR6]~[Tax2YR7]~[Tax2YR8]~[Tax2YR9]~[Tax2YR10]~[Tax2YR11]~[Tax2YR12]~[Tax2YR13]~[Tax2YR14]~[Tax2YR15]~[Tax2YR16]~[Tax2YR17]~[Tax2YR18]~[Tax2YR19]~[Tax2YR20]";
                srt += "~[DIFFYR1]~[DIFFYR2]~[DIFFYR3]~[DIFFYR4]~[DIFFYR5]~[DIFFYR6]~[DIFFYR7]~[DIFFYR8]~[DIFFYR9]~[DIFFYR10]~[DIFFYR11]~[DIFFYR12]~[DIFFYR13]~[DIFFYR14]~[DIFFYR15]~[DIFFYR16]~[DIFFYR17]~[DIFFYR18]~[DIFFYR19]~[DIFFYR20]";
                srt += "~[FYearClos]~[AYearClos]~[ENCLOSE]";
                strVal = srt.Split(new char[1] { '~' });
                // With both flags false, Aspose matches each tag regardless of case and not only
                // as a whole word.
                for (int cnt = 0; cnt < strVal.Length; cnt++)
                    doc.Range.Replace(strVal[cnt], sLocPin, false, false);

                // The cleaned document is saved in Word binary format into memory and passed on
                // base64-encoded, the same form GetRtf uses for saved documents.
                doc.Save(outputStream, Aspose.Words.SaveFormat.Doc);
                imgByte = outputStream.ToArray();
                string sImage = Convert.ToBase64String(imgByte);
                PrintRTFWord(sImage, false, isPrint);
            }
            else
            {
                string sMessage = "alert('Blank Format not Exist');";
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sMessage, true);
            }
        }
    }
    protected void GetBlankRtfWithFile(int isPrint, string FileNameWithPath)
    {
        GetBlankRtfWithFile(isPrint, FileNameWithPath, false);
    }
    /// <summary>
    /// Serves a template file that already exists on disk: as Word text through the one-argument
    /// PrintRTFWord, or as raw bytes to PriviewPDF when isPdf is set. A missing file only raises a
    /// browser alert.
    /// </summary>
    protected void GetBlankRtfWithFile(int isPrint, string FileNameWithPath, bool isPdf)
    {
        byte[] imgByte = null;
        string sMessage = "";
        if (System.IO.File.Exists(@FileNameWithPath))
        {
            if (!isPdf)
            {
                imgByte = System.IO.File.ReadAllBytes(FileNameWithPath);
                string sImage = Convert.ToBase64String(imgByte);
                PrintRTFWord(sImage);
            }
            else
            {
                imgByte = System.IO.File.ReadAllBytes(FileNameWithPath);
                PriviewPDF(imgByte);
            }
        }
        else
        {
            sMessage = "alert('Blank Format Not Exist');";
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sMessage, true);
        }
    }
    /// <summary>
    /// Closes the page's shared mrtf builder and sends the resulting RTF text to PrintRTFWord with
    /// the flag set to true. Content must already have been written to mrtf before this call.
    /// </summary>
    protected void GetRtfWithFile(int isPrint)
    {
        byte row = 0;
        byte col = 0;
        bool buf = false;
        bool AppendInRtf = true;
        string sVal = mrtf.closeRTFWeb(ref row, ref col, ref buf, ref AppendInRtf);
        PrintRTFWord(sVal, true);
    }
    /// <summary>
    /// When the page reports an ActiveX-capable client through hdnCheckAX, the whole PDF goes to
    /// the browser as base64 inside a startup script for objCOUtil.OpenFile. Any other value stores
    /// it in Session and redirects to RTF.aspx.
    /// </summary>
    private void PriviewPDF(byte[] intWithouBelvanex)
    {
        if (hdnCheckAX.Value == "true")
        {
            string sImage = Convert.ToBase64String(intWithouBelvanex);
            string sExt = ".pdf";
            string sFuncionCall = "objCOUtil.OpenFile('" + sImage + "','" + sExt + "' );";
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", sFuncionCall, true);
        }
        else
        {
            HttpContext.Current.Session["sFilename"] = "Form.pdf";
            // Here sRtfVal holds a byte array, whereas CloseRTF stores a string under the same
            // key, so RTF.aspx receives either type.
            HttpContext.Current.Session["sRtfVal"] = intWithouBelvanex;
            HttpContext.Current.Response.Redirect("RTF.aspx");
        }
    }
}
