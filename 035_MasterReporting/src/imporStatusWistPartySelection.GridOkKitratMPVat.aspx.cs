/*
 * Lets a user choose which imported parties become clients, then runs the import routine for the
 * selected source software. GridView1_RowDataBound prepares each row as it binds. It adds a header
 * checkbox and status dropdown, hides columns by impType, and looks the party up in dvMst by PAN
 * or TAN. It also picks a status, disables rows whose party already exists and gives new parties
 * codes drawn from the shared counter iMaxCode. btnOK_Click raises the script timeout and
 * dispatches on impType to an import method, then registers an alert and redirect, or moves on to
 * the next table of a SplitTable import. GetExitUrl filters the return address, and
 * ImportKitratMPVat saves client, address and bank records for each checked row.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.ClientCreation;
using ImportSoftwareData;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    #region "Gridview RowDataBound Event"
    /// <summary>
    /// Runs once per grid row during binding. dvMst.RowFilter is reassigned several times in this
    /// method, so every read of dvMst.Count or dvMst[0] depends on the most recent filter. iMaxCode
    /// carries over between rows, so rows bound earlier take the lower new codes.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The header checkbox starts checked and calls the client script chkUnchk when
            // clicked.
            CheckBox ChkBxHeader = new CheckBox();
            ChkBxHeader.Checked = true;
            ChkBxHeader.Attributes.Add("onclick", "chkUnchk(this)");
            e.Row.Cells[0].Controls.Add(ChkBxHeader);

            // The header dropdown starts with an empty entry, followed by two-digit status codes
            // that match the status values chosen for data rows below.
            DropDownList drpDwnLst = new DropDownList();
            ListItem ListItm = new ListItem("", "");
            drpDwnLst.Items.Add(ListItm);

            ListItm = new ListItem("[01] Individual", "01");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[03] H.U.F.", "03");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[05] Firm", "05");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[07] AOP", "07");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[08] AOP Trust", "08");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[09] Body Of Individual", "09");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[10] Artificial Jurdicial Person", "10");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[11] Co-Operative Society", "11");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[12] Company Public Interested", "12");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[13] Company Public Not Interested", "13");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[14] Company Private", "14");
            drpDwnLst.Items.Add(ListItm);
            ListItm = new ListItem("[16] Local Authority", "16");
            drpDwnLst.Items.Add(ListItm);

            // Index 0 is the empty entry, so no status is preselected in the header.
            drpDwnLst.SelectedIndex = 0;
            drpDwnLst.Attributes.Add("onchange", "SetStatus(this);");
            e.Row.Cells[5].Controls.Add(drpDwnLst);
            // The year and filing columns are shown only for xml imports. The spectrum import also
            // reads the password typed in the grid.
            if (impType != "xml")
            {
                // For example, "xls" hides both columns 7 and 8, while "spectrum" hides only
                // column 7.
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = impType == "spectrum";
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Data rows hide the same columns as the header.
            if ((impType != "xml"))
            {
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = impType == "spectrum";
            }
            // FindControl returns null when a template has no control with that ID, so these
            // lookups rely on the row template's IDs.
            TextBox txt1 = (TextBox)e.Row.Cells[1].FindControl("TextBox1");
            TextBox txtcode = (TextBox)e.Row.Cells[1].FindControl("txtCodeDbExist");
            HiddenField hdn4Pan = (HiddenField)e.Row.FindControl("HdnCode4Pan");

            TextBox txtcode1 = (TextBox)e.Row.FindControl("txt_Code1");
            // The status dropdown is taken by position inside cell 5 rather than by ID, so the
            // layout of that template cell matters.
            DropDownList drpSTAT = (DropDownList)e.Row.Cells[5].Controls[1];
            // Commas in the bound IdName become hyphens, so "A,B" is shown as "A-B".
            txt1.Text = ((System.Data.DataRowView)(e.Row.DataItem))["IdName"].ToString();
            txt1.Text = txt1.Text.Replace(",", "-");

            HiddenField hdnslctdDrpDwnStatus = (HiddenField)e.Row.FindControl("hdnStatusOrCompanyType");
            HiddenField hdnSubStatus = (HiddenField)e.Row.FindControl("hdnSubStatus");
            HiddenField hdnFillingNm = (HiddenField)e.Row.FindControl("hdnSubStatus");
            HiddenField hdnXmlForm = (HiddenField)e.Row.FindControl("hdnXmlForm");
            HiddenField hdnFilingDate = (HiddenField)e.Row.FindControl("hdnFilingDate");

            // Apostrophes, spaces and hyphens are stripped from the PAN cell, so "ABC-DE 1234F"
            // becomes "ABCDE1234F". The cleaned text is written back, so every later filter and
            // check uses it.
            e.Row.Cells[3].Text = e.Row.Cells[3].Text.Trim().Replace("'", "").Replace(" ", "").Replace("-", "");

            // Radio value "1" matches masters on PAN (paccno, column 3); any other value matches
            // on TAN (column 6).
            if (rdBtnTanPan.SelectedValue == "1")
            {
                dvMst.RowFilter = "paccno='" + e.Row.Cells[3].Text + "'";
            }
            else
            {
                dvMst.RowFilter = "tan='" + e.Row.Cells[6].Text + "'";
            }


            // An empty bound cell renders as "&nbsp;", so that text is removed before testing for
            // a year.
            String yr = e.Row.Cells[7].Text.Replace("&nbsp;", "").Trim();

            if (yr != "")
            {

                // The year is widened to a range that is matched against the Yr column, so "2019"
                // becomes "2019-2020".
                yr = yr + "-" + Convert.ToString(Convert.ToInt32(e.Row.Cells[7].Text) + 1);
                dvFiling.RowFilter = "paccno='" + e.Row.Cells[3].Text + "' and Yr='" + yr + "'";
                // Only the first matching filing row supplies the filing date.
                if (dvFiling.Count > 0)
                {
                    hdnFilingDate.Value = dvFiling[0]["FilingDate"].ToString();
                }
            }

            String status = "";
            if (rdBtnTanPan.SelectedValue == "1")
            {
                // When the key is non-empty and a master matches, its CodeNo is copied into both
                // code textboxes and the hidden field.
                if (e.Row.Cells[3].Text.Trim() != "" && dvMst.Count > 0)
                {
                    string cd = txtcode1.Text = txtcode.Text = hdn4Pan.Value = dvMst[0]["CodeNo"].ToString();
                }
            }
            else
            {
                if (e.Row.Cells[6].Text.Trim() != "" && dvMst.Count > 0)
                {
                    string cd = txtcode1.Text = txtcode.Text = hdn4Pan.Value = dvMst[0]["CodeNo"].ToString();
                }
            }
            // A valid PAN selects the status from PAN-based rules, except for GeniusRVat.
            // Otherwise the status comes from the hidden sub-status value.
            if (isValidPAN(e.Row.Cells[3].Text) && impType != "GeniusRVat")
            {
                if ((impType == "xml") && (hdnXmlForm.Value == "ITR-7"))
                {
                    // An xml import of form ITR-7 is always given status "08".
                    status = "08";
                }
                else if ((impType == "xls") && e.Row.Cells[3].Text.Substring(3, 1) == "C")
                {
                    // For xls imports whose fourth PAN character is "C", the status is taken from
                    // the hidden sub-status.
                    status = hdnSubStatus.Value;
                }
                else
                {
                    // In all other cases getStatus derives the status from the PAN and the name in
                    // column 2.
                    status = new ImportCommonTDS().getStatus(e.Row.Cells[3].Text, e.Row.Cells[2].Text.ToString());
                    // An ITR-5 xml return first mapped to "07" becomes "11" when its filing
                    // sequence is 4, 15, 16 or 17. Non-numeric text parses to 0, which leaves "07"
                    // in place.
                    if ((impType == "xml") && (hdnXmlForm.Value == "ITR-5") && (status == "07"))
                    {
                        int fillingSeq = 0;
                        Int32.TryParse(hdnSubStatus.Value, out fillingSeq);
                        switch (fillingSeq)
                        {
                            case 4:
                            case 15:
                            case 16:
                            case 17:
                                status = "11";
                                break;
                        }
                    }
                }
                drpSTAT.SelectedValue = status;
            }
            else
            {
                if (hdnSubStatus.Value.Trim() != "")
                {
                    // ShantiVAT sub-status text is matched ignoring case: "Proprietorship" gives
                    // "01" and "Partnership" gives "05". Any other text leaves the status empty.
                    // Other sources use the trimmed value as it is.
                    if (impType == "ShantiVAT")
                    {
                        if (hdnSubStatus.Value.ToLower().Trim() == "Proprietorship".ToLower())
                        {
                            status = "01";
                        }
                        else if(hdnSubStatus.Value.ToLower().Trim() == "Partnership".ToLower())
                        {
                            status = "05";
                        }

                    }
                    else
                    {
                        status = hdnSubStatus.Value.Trim();
                    }
                    drpSTAT.SelectedValue = status;
                }
            }
            // Status "12" becomes "14" when the hidden status or company type holds "7". For
            // example, "12" with "7" selects "14", and "12" with any other value stays "12".
            if (status == "12")
            {
                if (hdnslctdDrpDwnStatus.Value == "7")
                {
                    status = "14";
                }
                drpSTAT.SelectedValue = status;
            }
            // The flag validates the same key, PAN or TAN, that was used for the master lookup.
            bool flag = false;
            if (rdBtnTanPan.SelectedValue == "1")
            {
                flag = isValidPAN(e.Row.Cells[3].Text);
            }
            else
            {
                flag = isValidTAN(e.Row.Cells[6].Text);
            }
            // A valid key that already exists in the masters disables the row and unchecks it.
            // This is skipped when the update-name box is checked or the import is SplitTable.
            if (flag && dvMst.Count > 0 && ChkUpdatePmNam.Checked == false && q["imptype"].ToString() != "SplitTable")
            {
                if (q["imptype"].ToString() != "SplitTable")
                {
                    e.Row.Enabled = false;
                    e.Row.ToolTip = ((rdBtnTanPan.SelectedValue == "1") ? "Pan" : "Tan") + " already exist with name " + dvMst[0]["name"].ToString();
                    ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                    e.Row.BackColor = System.Drawing.Color.White;
                    // For xml imports the row's code textbox shows the existing master's code.
                    if (q["imptype"].ToString() == "xml")
                    {
                        ((TextBox)e.Row.Cells[1].Controls[1]).Text = dvMst[0]["codeno"].ToString();
                    }
                }
            }
            else
            {
                // For a new or updatable party, the candidate code is IdName with spaces and
                // apostrophes removed.
                txt1.Text = txt1.Text.Trim().Replace(" ", "").Replace("'", "");
                // A candidate that is empty or longer than ten characters, and every SplitTable
                // row, is replaced by the running counter. The counter then advances, so if
                // iMaxCode is 500 this row gets "500" and the next such row gets "501".
                if ((txt1.Text.Trim().Length == 0) || (txt1.Text.Trim().Length > 10) || (q["imptype"].ToString() == "SplitTable"))
                {
                    txt1.Text = iMaxCode.ToString();
                    if (txt1.Text.Trim().Length > 10)
                    {
                        // If the counter's text is longer than ten characters, random numbers are
                        // drawn until IsClientExist reports one as unused.
                        do
                        {
                            iMaxCode = new Random().Next();
                            if (iMaxCode.ToString().Length > 10)
                            {
                                iMaxCode = Convert.ToInt64(iMaxCode.ToString().Substring(0, 10));
                            }
                        }
                        while ((IsClientExist((iMaxCode).ToString())));
                        txt1.Text = iMaxCode.ToString();
                    }
                    iMaxCode = iMaxCode + 1;
                }
                bool isXmlCodeExist = false;
                string chkCode;
                // When a master matched by PAN or TAN, its existing code is checked. Otherwise the
                // new candidate code is checked.
                if (dvMst.Count > 0)
                {
                    chkCode = txtcode.Text;
                    isXmlCodeExist = true;
                }
                else
                {
                    chkCode = txt1.Text;
                }
                dvMst.RowFilter = "codeno='" + chkCode + "'";
                if (dvMst.Count > 0)
                {
                    e.Row.Cells[2].Text = e.Row.Cells[2].Text.Replace("'", "");
                    // The same code under the same name means the party is already present, so the
                    // row is disabled, unchecked and has the code appended to its name.
                    dvMst.RowFilter = "codeno='" + chkCode + "' and name='" + e.Row.Cells[2].Text + "'";
                    if ((dvMst.Count > 0) && ChkUpdatePmNam.Checked == false)
                    {
                        e.Row.Enabled = false;
                        e.Row.ToolTip = "Code " + chkCode + " with the name [" + dvMst[0]["name"].ToString() + "] already exist";
                        ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        e.Row.BackColor = System.Drawing.Color.White;
                        e.Row.Cells[2].Text = e.Row.Cells[2].Text + "  [" + dvMst[0]["CodeNo"].ToString() + "]";
                    }
                    else
                    {
                        // The code is taken by a party with a different name, so the row gets a
                        // new code. For example, iMaxCode 500 gives the row "501" and leaves the
                        // counter at 502. Rows matched by PAN or TAN are also unchecked.
                        dvMst.RowFilter = "codeno='" + chkCode + "'";
                        DataRowView ORow = dvMst[0];
                        e.Row.ToolTip = "Code [" + chkCode + "] already exist with name [" + ORow["name"].ToString() + "]";
                        if (isXmlCodeExist)
                        {
                            e.Row.BackColor = System.Drawing.Color.White;
                            ((CheckBox)e.Row.Cells[0].Controls[1]).Checked = false;
                        }
                        iMaxCode = iMaxCode + 1;
                        txt1.Text = iMaxCode.ToString();
                        iMaxCode = iMaxCode + 1;
                    }
                }
            }
            // Parentheses are stripped from the code in every branch. An empty existing-code box
            // then takes the final code.
            txt1.Text = txt1.Text.Replace("(", "").Replace(")", "");
            if (txtcode.Text.Trim() == "")
            {
                txtcode.Text = txt1.Text;
            }
        }
    }
    #endregion "Event"

    #region "Button Ok Functionality"
    /// <summary>
    /// Disables the selection panel, saves the current script timeout in tm and lifts the limit for
    /// the import. The saved timeout is restored only on the success path below.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        Panel1.Enabled = false;
        tm = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;
        // KitratMPVat has no case in the switch, so only its own method runs. For SplitTable,
        // impType is replaced by the Software parameter so the switch dispatches on the real
        // source.
        if (impType == "KitratMPVat")
            ImportKitratMPVat();
        else if (impType == "SplitTable")
            impType = q["Software"];
        // Some values share one method, such as ITAX and ITAX_TDS, or MDATax and MDATAX_SQL2005. A
        // value with no case runs no import and still reaches the success message if
        // ErrorOnPage2Show is empty.
        switch (impType)
        {
            case "TaxMannTDS":
                ImportTaxMannTDSData();
                break;
            case "MDATDS":
                ImportMDATDSData();
                break;
            case "TaxBase":
                ImportTaxBaseV2();
                break;
            case "spectrum":
                ImportSpectrumTax();
                break;
            case "genius":
                ImportGenius();
                break;
            case "xml":
                ImportXML();
                break;
            case "xls":
            case "XLS":
                ImportXLS();
                break;
            case "DorlavanGST":
                ImpDorlavanGST();
                break;
            case "GeniusTDS":
                ImportGeniusTDS();
                break;
            case "Reylon":
                ImportReylonTAX();
                break;
            case "ReylonTaxSQL":
                ImportReylonTaxSQL();
                break;
            case "ReylonTDS":
                ImportReylonTDS();
                break;
            case "kitratTax":
                ImportKitratTax();
                break;
            case "kitratTDS":
                ImportKitratTDS();
                break;
            case "SmartBizTAX":
                ImportSmartBizTAX();
                break;
            case "SmartBizTDS":
                ImportSmartBizTDS();
                break;
            case "FuVat":
                ImportFuVatData();
                break;
            case "ZenVat":
                ImportZenVat();
                break;
            case "TaxMann":
                ImportTaxMannData();
                break;
            case "TaxPro":
            case "TaxProITSQL":
            case "TaxProTDSSQL":
                ImportTaxProTaxData();
                break;
            case "ITAX":
                ImportITaxData();
                break;
            case "ITAX_TDS":
                ImportITaxData();
                break;
            case "MDATax":
                ImportMDATaxData();
                break;
            case "MDATAX_SQL2005":
                ImportMDATaxData();
                break;
            case "KDKZenMPVat":
                ImportKDKZenMPVat();
                break;
            case "Spectrum_SQL2005":
                ImportSpectrum_SQL2005();
                break;
            case "Pware":
                ImportPwareData();
                break;
            case "MdaRoc":
                ImportMdaRocData();
                break;
            case "WebTDS":
                ImportWebTDSData();
                break;
            case "WebTDSSql":
                ImportWebTDSDataSQL();
                break;
            case "SYNCMpVat":
                ImportSYNC_MP_Vat();
                break;
            case "SYNCMpVatSQL":
                ImportSYNC_MP_VatSQL();
                break;
            case "CompuTAX":
                ImportCompuTAX();
                break;
            case "SpectrumTDS":
                ImportKDKSpectrumTDS();
                break;
            case "SureTAX":
                importSureTAX();
                break;
            case "SureTDS":
                importSureTDS();
                break;
            case "GeniusMpVat":
                ImportGeniusMpVat();
                break;
            case "MDA_UP_VAT":
                ImportMDA_UP_VAT();
                break;
            case "WinManTax":
                ImportWinManTax();
                break;
            case "GeniusRVat":
                ImportGeniusRVat();
                break;
            case "WinZinTDS":
                ImportWinZinTDSData();
                break;
            case "EasyTAX":
                ImportEasyTaxTAXData();
                break;
            case "EasyTaxTDS":
                ImportEasyTaxTDSData();
                break;
            case "ShantiVAT":
                ImportShantiVATData();
                break;
            case "XLeTdsBizSol":
                ImportXLeTdsBizSol();
                break;
        }
        if (String.IsNullOrEmpty(ErrorOnPage2Show))
        {
            Server.ScriptTimeout = tm;
            // This checks the original query value rather than impType, because impType may
            // already hold the Software name.
            if (q["imptype"] != "SplitTable")
            {
                if (q["imptype"] == "xml")
                {
                    // The ExitFrom target passes through GetExitUrl and is JavaScript-encoded
                    // before it is placed in the redirect script.
                    if (q["ExitFrom"] != null)
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported.\\n \\n  Capital Gain , Special Rates Income and Balance Sheet(Ind AS) Data Could not be imported because dates and other required values are not available in XML.');window.location.href='" + HttpUtility.JavaScriptStringEncode(GetExitUrl(q["ExitFrom"].ToString())) + "';", true);
                    else
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported.\\n \\n  Capital Gain , Special Rates Income and Balance Sheet(Ind AS) Data Could not be imported because dates and other required values are not available in XML.');window.location.href='../../Forms/utilityform.aspx';", true);
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported');window.location.href='../../Forms/utilityform.aspx';", true);
                }
            }
            else
            {
                // A split import handles one table per request. ImportFrom equal to the number of
                // tables in the session DataSet means the last table is done. For example, with 3
                // tables, ImportFrom 1 redirects with 2, then 3, then shows the message.
                DataSet ds = (DataSet)Session["SplitTable"];
                if (Convert.ToInt16(q["ImportFrom"]) == ds.Tables.Count)
                {
                    if (q["imptype"] == "xml")
                    {
                        if (q["ExitFrom"] != null)
                            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported.\\n \\n  Capital Gain , Special Rates Income and Balance Sheet(Ind AS) Data Could not be imported because dates and other required values are not available in XML.');window.location.href='" + HttpUtility.JavaScriptStringEncode(GetExitUrl(Convert.ToString(q["ExitFrom"]))) + "';", true);
                        else
                            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported.\\n \\n  Capital Gain , Special Rates Income and Balance Sheet(Ind AS) Data Could not be imported because dates and other required values are not available in XML.');window.location.href='../../Forms/utilityform.aspx';", true);
                    }
                    else
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Imported');window.location.href='../../Forms/utilityform.aspx';", true);
                    }
                }
                else
                {
                    // The next request keeps Software, AssYear and folderpath and increases
                    // ImportFrom by one.
                    string nextqs = "imptype=SplitTable&Software=" + q["Software"].ToString() + "&ImportFrom=" + Convert.ToString(Convert.ToInt16(q["ImportFrom"]) + 1) + "&AssYear=" + q["AssYear"].ToString() + "&folderpath=" + q["folderpath"].ToString();
                    Response.Redirect("imporStatusWistPartySelection.aspx?" + nextqs);
                }
            }

        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('" + ErrorOnPage2Show + "');window.location.href='../../Forms/utilityform.aspx';", true);
        }
    }
    /// <summary>
    /// Returns exitFrom only when it is a same-host http or https address, or a relative path
    /// without a scheme. Anything empty, unparsable or containing control characters falls back to
    /// the utility form.
    /// </summary>
    private string GetExitUrl(string exitFrom)
    {
        const string defaultUrl = "../../Forms/utilityform.aspx";
        Uri uri;
        if (String.IsNullOrEmpty(exitFrom) || exitFrom.Any(char.IsControl) || !Uri.TryCreate(exitFrom.Trim(), UriKind.RelativeOrAbsolute, out uri))
            return defaultUrl;
        if (uri.IsAbsoluteUri)
        {
            // An absolute address must use http or https and have the same host, compared ignoring
            // case, as the current request.
            if ((uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps) || !String.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
                return defaultUrl;
            return exitFrom;
        }
        string rel = exitFrom.Trim();
        // Paths beginning "//" are protocol-relative and name a host. Backslash forms like "/\"
        // and "\" are refused the same way.
        if (rel.StartsWith("//") || rel.StartsWith("/\\") || rel.StartsWith("\\"))
            return defaultUrl;
        // A colon before the first '/', '?' or '#' reads as a scheme. So "mailto:x" falls back to
        // the default, while "page.aspx?t=a:b" is kept because its colon follows the '?'.
        int colon = rel.IndexOf(':');
        if (colon >= 0)
        {
            int sep = rel.IndexOfAny(new[] { '/', '?', '#' });
            if (sep < 0 || colon < sep)
                return defaultUrl;
        }
        return exitFrom;
    }
    /// <summary>
    /// For each checked row, the party's source code is read from the label in cell 0 and its data
    /// is fetched with GetPartyData. The client is saved under the code typed in the grid, unless
    /// IsClientExist reports that code as taken.
    /// </summary>
    private void ImportKitratMPVat()
    {

        string codes = "";
        ClientCreation objClient = new ClientCreation();
        impKvat = new ImportKVatData(this.sFolderPath);
        string CodeNo = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            CodeNo = "";
            CheckBox ChkBxItm = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt1 = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList drpDwnLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            if (ChkBxItm.Checked)
            {
                Label lbl = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                codes = codes + lbl.Text;
                DataTable ds = impKvat.GetPartyData(lbl.Text);
                // Only the first returned row is used. It must carry the same code as the label,
                // compared ignoring case and surrounding spaces.
                DataRow dr = ds.Rows[0];

                if (dr["code"].ToString().Trim().ToUpper().Equals(lbl.Text.Trim().ToUpper()))
                {
                    string Status = CmnTDS.getStatus(drpDwnLst);
                    string Action = "Insert";

                    String code = txt1.Text;
                    if (!IsClientExist(code))
                    {
                        string pname = "", padd1 = "", padd2 = "", padd3 = "", padd4 = "", pcity = "", statecd = "", pfather = "", bankname = "", bankaccountno = "", bankbranch = "", bankmicr = "", pcompname = "", pmsttex = "", pmobile = "", pemail = "", ppan = "";
                        string a1 = "", a2 = "", a3 = "", TidNo = "";
                        // A blank status from the dropdown defaults to "01".
                        if (Status.Trim() == "")
                        {
                            Status = "01";
                        }
                        string TAN = "", TAN_User = "";
                        string IT_EFILING_PASSWORD = "";
                        string Cst_no = "";
                        pcompname = dr["name"].ToString().Trim();
                        // Cst_no is read only when the source table has that column.
                        if (dr.Table.Columns.Contains("Cst_no"))
                        {
                            Cst_no = dr["Cst_no"].ToString().Trim();
                        }
                        pname = dr["name"].ToString().Trim();
                        pemail = "";
                        if (isValidPAN(dr["pano"].ToString()))
                        {
                            ppan = dr["pano"].ToString().Trim();
                        }
                        else
                        {
                            ppan = "";
                        }
                        pmsttex = dr["mpst_no"].ToString().Trim();
                        Int64 lpmsttex;
                        // A numeric MP sales tax number is normalised through Int64, so "00123"
                        // becomes "123". Text that is not numeric is kept as it is.
                        try
                        {
                            lpmsttex = Convert.ToInt64(pmsttex);
                            pmsttex = lpmsttex.ToString();
                        }
                        catch { }
                        TAN_User = "";
                        padd1 = dr["add1"].ToString().Trim();
                        padd2 = dr["add2"].ToString().Trim();
                        padd3 = dr["add3"].ToString().Trim();
                        padd4 = "";
                        int citycode = 0;
                        pmobile = dr["tele0"].ToString().Trim();
                        int addresstype = 1;
                        // Bank columns are read in order inside one try, so a missing column keeps
                        // the values read before it and leaves the rest empty.
                        try
                        {
                            bankname = dr["Bankname"].ToString().Trim();
                            bankaccountno = dr["Bankacno"].ToString().Trim();
                            bankbranch = dr["Bank_brn"].ToString().Trim();
                            bankmicr = dr["Bankmicr"].ToString().Trim();
                        }
                        catch
                        {
                        }


                        try
                        {
                            // A blank grid code saves nothing for that row.
                            if (code.Trim() != "")
                            {
                                // Status "01" uses the individual save. Statuses "03", "05", "09",
                                // "10" and "16" use the HUF save, and "07", "08", "11", "12", "13"
                                // and "14" use the company save. Each one then saves the address
                                // under the returned CodeNo.
                                if (Status == "01")
                                {
                                    CodeNo = objClient.SaveClientDetailsIndivdual(Action, code, 6, "", Status.ToString().Trim(), "", "", "", pname, "", pfather, "", "", "", "", "", "", "", "", "", "", "", pemail, "", ppan, TidNo, pmsttex, Cst_no, "", "", TAN, TAN_User, IT_EFILING_PASSWORD, "", "", "", "", "", "");
                                    objClient.SaveClientAddress(Action, CodeNo, addresstype, 2, "", a1, padd1, padd2, padd3, "", pcity, padd4, "", statecd, citycode, pmobile, "", "", "", a2, "", "", a3, "", "", "", "", "", "");
                                }
                                else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                                {
                                    CodeNo = objClient.SaveClientDetailsHUF(Action, code, 6, Status.ToString().Trim(), "", "", pcompname, "", "", "", pemail, ppan, TidNo, pmsttex, Cst_no, "", "", TAN, TAN_User, IT_EFILING_PASSWORD, "");
                                    objClient.SaveClientAddress(Action, CodeNo, addresstype, 2, "", a1, padd1, padd2, padd3, "", pcity, padd4, "", statecd, citycode, pmobile, "", "", "", a2, "", "", a3, "", "", "", "", "", "");
                                }
                                else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                                {
                                    CodeNo = objClient.SaveClientDetailsCompany(Action, code, 6, Status.ToString().Trim(), "", "", pcompname.Trim(), "", "", pemail, "", ppan, TidNo, pmsttex, Cst_no, "", "", TAN, TAN_User, IT_EFILING_PASSWORD, "", "", "", "", "", "", 0, "", "", "", "");
                                    objClient.SaveClientAddress(Action, CodeNo, addresstype, 2,
                                        "", a1, padd1, padd2, padd3, "", pcity, padd4,
                                        "", statecd, citycode, pmobile, "", "", "", a2, "", "",
                                        a3, "", "", "", "", "", "");
                                }
                                // Bank details are saved after the status branches, using the
                                // CodeNo set by whichever branch ran.
                                objClient.SaveBankDetail(CodeNo, bankname, bankbranch, bankaccountno, false, "", bankmicr, "", "","");
                            }

                        }
                        catch (Exception Ex)
                        {
                            // A failure is appended to ImportError.txt beside the page, and the
                            // loop continues with the next grid row.
                            ImportCommonTDS.WriteLog(MapPath("ImportError.txt"), Ex.Message);
                        }
                    }
                }
            }
        }
    }
    #endregion "Event"
}
