/*
 * Page code-behind that lists, adds, edits and deletes application entries for one party, whose
 * code comes from the CodeNo query value, and previews or prints their documents. Every grid read
 * and entry write goes through the stored procedure usp_ofs_Application154 via dataConnSQL, and
 * the parameter set passed chooses the operation. Client scripts wired in setAttribute and
 * GridView1_RowDataBound keep the chosen row's AutoId in HdnAutoId, and the Modify, Delete and
 * Save postbacks read it from there. Preview loads a stored document by HdnTrId. The report builds
 * RTF text through clstaxprint, and displayReport sends it either to an ActiveX route or, through
 * Session, to RTF.aspx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_Application154 : System.Web.UI.Page
{


    /// <summary>
    /// Both helpers are created again in Page_Load on each request, so no connection or helper
    /// state lasts between postbacks.
    /// </summary>
    dataConnSQL dcn;
    frontEndFunctions frn;
    /// <summary>
    /// sCodeNo is the party code that drives every query; siAssYear is the first four characters of
    /// the session financial year.
    /// </summary>
    string sCodeNo, sAssYear, siAssYear;

    /// <summary>
    /// The default of 1 is replaced from Session["SoftwareId"] on every load before it is used; a
    /// value of 5 changes the page heading.
    /// </summary>
    private int SoftId = 1;

    protected void Page_Load(object sender, EventArgs e)
    {


        dcn = new dataConnSQL(0, 0);
        frn = new frontEndFunctions();
        // Gives the entry panel top 0px, left 0px, height 600px and width 100%; note that the
        // width unit is percent while the others are pixels.
        setPanelLocation(0, 0, 600, 100);
        setAttribute();

        // Routes every keydown on the form through the page script function IsEnterPressed.
        this.Page.Form.Attributes.Add("onkeydown", "IsEnterPressed()");


        sCodeNo = Request.QueryString["CodeNo"];

        // The label shows RefCodeNo HTML-encoded, while HdnCode keeps the raw value; queries use
        // CodeNo, not RefCodeNo.
        LblPCode.Text = "Party Code:" + HttpUtility.HtmlEncode(Request.QueryString["RefCodeNo"]);
        HdnCode.Value = Request.QueryString["RefCodeNo"];

        // Session["OfsFinancialYear"] must be set, since calling ToString on a missing value
        // throws; it needs at least four characters, e.g. "2023-24" gives siAssYear "2023".
        sAssYear = Session["OfsFinancialYear"].ToString();
        SoftId = Convert.ToInt16(Session["SoftwareId"]);

        siAssYear = sAssYear.Substring(0, 4);
        frn.SetDateText(txtOrderRecDate);
        if (!IsPostBack)
        {
            btnPreview.ToolTip = "Preview of CPC Acknowledgement when Imported from Tax (in yellow color) or Preview of Departmental Letter when Imported from DL (in pink color) ";
            // "0" marks "no entry selected"; the Modify and Delete click scripts refuse to post
            // back while it is "0" or empty.
            HdnAutoId.Value = "0";
            FillGrid();
            fillCombo();

        }

        if (SoftId == 5)
        {
            lblHead.Text = "74";
        }


    }

    private void setAttribute()
    {
        // Passes the client IDs of the panel, every entry box and HdnAutoId to the page script
        // fBlank, whose return value decides whether the cancel posts back.
        BtnEntryCancel.Attributes.Add("onclick", "return fBlank(" + PnlEntry.ClientID + "," + txtDisposalDate.ClientID + "," + txtFillingDate.ClientID + "," + txtRange.ClientID + "," + txtRemarks.ClientID + "," + txtWardNo.ClientID + "," + txtWardName.ClientID + "," + txtOrderRecDate.ClientID + "," + txtCPCRefNo.ClientID + "," + txtRectRefNo.ClientID + "," + txtBankDate.ClientID + "," + txtRespDate.ClientID + "," + txtRespDetail.ClientID + "," + HdnAutoId.ClientID + ")");

        // Clears HdnAutoId and shows the panel with no postback, so the next Save sends an empty
        // AutoId instead of the last selected row's id.
        BtnAdd.Attributes.Add("onclick", HdnAutoId.ClientID + ".value='';" + PnlEntry.ClientID + ".style.display=''; return false;");
        // Shows the report panel on the client; returning false cancels the postback for this
        // click.
        btnreport.Attributes.Add("onclick", "CheckAX();" + PnlReport.ClientID + ".style.display=''; return false;");

        BtnModify.Attributes.Add("onclick", "if(" + HdnAutoId.ClientID + ".value=='0' || " + HdnAutoId.ClientID + ".value==''){alert('Please select Entry'); return false;}else {return true;}");
        BtnDelete.Attributes.Add("onclick", "if(" + HdnAutoId.ClientID + ".value=='0' || " + HdnAutoId.ClientID + ".value==''){alert('Please select Entry'); return false;" +
        "}else {return confirm('Are you sure you want to delete');}");
    }

    private void fillCombo()
    {
        DdlWard.Items.Clear();
        DdlassYear.Items.Clear();

        // Years run from 2001 to siAssYear + 2; for siAssYear "2023" the last item is "2025 -
        // 2026" with value "2025", and item values hold only the first year.
        for (int i = 2001; i <= Convert.ToInt16(siAssYear) + 2; i++)
        {
            DdlassYear.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
        }
        // siAssYear must be 2001 or later, or FindByValue returns null and setting Selected
        // throws.
        DdlassYear.Items.FindByValue(siAssYear).Selected = true;

        DdlassYear2.Items.Clear();
        // Value "0" stands for all years; btnreport_Click hands this list's value to the report
        // class.
        DdlassYear2.Items.Add(new ListItem("All", "0"));
        for (int i = 2001; i <= Convert.ToInt16(siAssYear) + 2; i++)
        {
            DdlassYear2.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
        }
        DdlassYear2.Items.FindByValue("0").Selected = true;

        DdlWard.Items.Add(new ListItem("Ward", "Ward"));
        DdlWard.Items.Add(new ListItem("Circle", "Circle"));
        // "Other" has an empty value; the onchange script copies the chosen value into txtWardName
        // and shows that box only when the value is empty, so the user can type a free ward name.
        DdlWard.Items.Add(new ListItem("Other", ""));
        txtWardName.Style.Add(HtmlTextWriterStyle.Display, "none");
        DdlWard.Attributes.Add("onchange", txtWardName.ClientID + ".value=" + DdlWard.ClientID + ".value;if("+DdlWard.ClientID+".value=='')" + txtWardName.ClientID + ".style.display=''; else "+ txtWardName.ClientID + ".style.display='none';");
        // After the list is rebuilt, the first item "Ward" is selected, so the hidden box starts
        // as "Ward".
        txtWardName.Text = DdlWard.SelectedItem.Text;
    }
    #region New Methods

    private void FillGrid()
    {
        // AutoId -1 together with CodeNo and SwId returns the list for this party and software id
        // rather than a single entry.
        DataSet ds = dcn.FillDataset("usp_ofs_Application154", "@AutoId~@CodeNo~@SwId", -1, sCodeNo, SoftId);
        GridView1.DataSource = ds;
        GridView1.DataBind();
    }
    private void setPanelLocation(int iTop, int iLeft, int iHeight, int iWidth)
    {
        PnlEntry.Style.Add(HtmlTextWriterStyle.Top, iTop.ToString() + "px");
        PnlEntry.Style.Add(HtmlTextWriterStyle.Left, iLeft.ToString() + "px");
        PnlEntry.Style.Add(HtmlTextWriterStyle.Height, iHeight.ToString() + "px");
        PnlEntry.Style.Add(HtmlTextWriterStyle.Width, iWidth.ToString() + "%");
        PnlEntry.BackColor = Color.WhiteSmoke;
    }
    #endregion
    protected void BtnEntrySave_Click(object sender, EventArgs e)
    {
        // Blank date boxes stay DBNull so the column is stored as NULL; non-blank text is parsed
        // with Convert.ToDateTime under the server culture and throws FormatException if it cannot
        // be read.
        Object FillingDate = DBNull.Value;
        Object DisposalDate = DBNull.Value;
        Object BankDate = DBNull.Value;
        Object RespDate = DBNull.Value;
        if (txtFillingDate.Text.Trim() != "")
        {
            FillingDate = Convert.ToDateTime(txtFillingDate.Text);
        }
        if (txtDisposalDate.Text.Trim() != "")
        {
            DisposalDate = Convert.ToDateTime(txtDisposalDate.Text);
        }
        if (txtBankDate.Text.Trim() != "")
        {
            BankDate = Convert.ToDateTime(txtBankDate.Text);
        }
        if (txtRespDate.Text.Trim() != "")
        {
            RespDate = Convert.ToDateTime(txtRespDate.Text);
        }
        // The values follow the order of the tilde-separated names, so a new parameter needs a
        // name and a value at matching positions. An empty order-received date goes as null rather
        // than DBNull.
        dcn.ExecNonQry("usp_ofs_Application154", "@AutoId~@AssYear~@WardName~@Range~@WardNo~@FillingDate~@DisposalDate~@Remark~@CodeNo~@SwId~@Bank_Corr_Date~@Resp_Date~@Resp_Detail~@Rect_RefNo~@Rect_IsPDF~@CPC_RefNo~@CPC_Order_Date~@CPCStatus",
                        HdnAutoId.Value, DdlassYear.SelectedValue, txtWardName.Text, txtRange.Text, txtWardNo.Text, FillingDate, DisposalDate, txtRemarks.Text, sCodeNo, SoftId,
                        BankDate, RespDate, txtRespDetail.Text, txtRectRefNo.Text, ChkBankDetail.Checked, txtCPCRefNo.Text, (txtOrderRecDate.Text == "" ? null : txtOrderRecDate.Text), DropDownList1.Text);

        // After a save the grid reloads, the panel hides and the boxes clear; fillCombo resets the
        // year to siAssYear and the ward to "Ward". HdnAutoId is left as it was.
        FillGrid();
        PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "none");
        txtDisposalDate.Text = "";
        txtFillingDate.Text = "";
        txtRange.Text = "";
        txtRemarks.Text = "";
        txtWardName.Text = "";
        txtWardNo.Text = "";

        txtBankDate.Text = "";
        txtRespDate.Text = "";
        txtRespDetail.Text = "";
        txtOrderRecDate.Text = "";
        txtCPCRefNo.Text = "";
        txtRectRefNo.Text = "";
        ChkBankDetail.Checked = false;
        fillCombo();

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int transfortype = 0;
            // A DBNull or missing transfortype stays 0, and non-numeric text also leaves 0 because
            // TryParse fails, so such rows get no colour.
            if (!System.DBNull.Value.Equals(((System.Data.DataRowView)(e.Row.DataItem))["transfortype"]) && ((System.Data.DataRowView)(e.Row.DataItem))["transfortype"] != null)
            {
                Int32.TryParse(((System.Data.DataRowView)(e.Row.DataItem))["transfortype"].ToString(), out transfortype);
            }

            // Cell 6 holds a boolean rendered as "True" or "False" and is shown as Yes or No; any
            // other text is left unchanged.
            if (e.Row.Cells[6].Text.Trim() != "")
            {
                if (e.Row.Cells[6].Text.Trim().ToUpper() == "FALSE")
                {
                    e.Row.Cells[6].Text = "No";
                }
                else if (e.Row.Cells[6].Text.Trim().ToUpper() == "TRUE")
                {
                    e.Row.Cells[6].Text = "Yes";
                }
            }
            #region "color for traspos"
            // These colours match the preview tooltip: pink for rows from DL (type 2), yellow for
            // rows from the CPC import (type 5).
            if (transfortype == 2) //light pink colour depicts dL
            {
                e.Row.Cells[0].Style.Add("background", "#FFCCFF");
            }
            else if (transfortype == 5) //yellow colour depicts cpc importted
            {
                e.Row.Cells[0].Style.Add("background", "#FFCC00");
            }

           
            #endregion





            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            // The hover scripts leave a row alone while its background is lightsteelblue, and
            // otherwise switch between whitesmoke and white.
            e.Row.Attributes.Add("onmouseover", "if(" + e.Row.ClientID + ".style.background!='lightsteelblue' ) " + e.Row.ClientID + ".style.background='whitesmoke';");
            e.Row.Attributes.Add("onmouseout", "if(" + e.Row.ClientID + ".style.background!='lightsteelblue' ) " + e.Row.ClientID + ".style.background='#ffffff';");
            // Double-click clicks BtnModify, so it passes through the same selected-entry check as
            // a normal Modify click.
            e.Row.Attributes.Add("ondblclick", BtnModify.ClientID + ".click()");
            // fSelectNew receives the row and the id of HdnAutoId; Modify, Delete and Save depend
            // on the value it stores there.
            e.Row.Attributes.Add("OnClick", "fSelectNew(this,'" + HdnAutoId.ClientID + "')");
        }
    }
    protected void BtnModify_Click(object sender, EventArgs e)
    {
        // AutoId with SwId and no CodeNo fetches one entry; only the first returned row is used.
        DataSet ds = dcn.FillDataset("usp_ofs_Application154", "@AutoId~@SwId", HdnAutoId.Value, SoftId);

        DataRow dr;
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            // The date boxes are cleared first, so a NULL date in the record leaves its box blank
            // instead of showing the previous entry's date.
            txtDisposalDate.Text = "";
            txtFillingDate.Text = "";
            txtBankDate.Text = "";
            txtRespDate.Text = "";
            dr = ds.Tables[0].Rows[0];
            ListItem yearItem = DdlassYear.Items.FindByValue(dr["AssYear"].ToString());
            if (yearItem != null)
            {
                DdlassYear.ClearSelection();
                yearItem.Selected = true;
            }
            txtRange.Text = dr["Range"].ToString();
            txtRemarks.Text = dr["Remark"].ToString();
            txtWardName.Text = dr["WardName"].ToString();
            txtWardNo.Text = dr["WardNo"].ToString();
            if (dr["Bank_Corr_Date"].ToString().Trim() != "")
                txtBankDate.Text = Convert.ToDateTime(dr["Bank_Corr_Date"].ToString()).ToString("dd/MM/yyyy");

            if (dr["Resp_Date"].ToString().Trim() != "")
                txtRespDate.Text = Convert.ToDateTime(dr["Resp_Date"].ToString()).ToString("dd/MM/yyyy");

            frn.setDateInBox(txtOrderRecDate, dr["CPC_Order_Date"]);
            txtCPCRefNo.Text = dr["CPC_RefNo"].ToString();
            txtRectRefNo.Text = dr["Rect_RefNo"].ToString();
            ChkBankDetail.Checked = (DBNull.Value.Equals(dr["Rect_IsPDF"]) ? false : Convert.ToBoolean(dr["Rect_IsPDF"]));
            frn.findcombovalue(DropDownList1, dr["CPCStatus"].ToString(), true);

            txtRespDetail.Text = dr["Resp_Detail"].ToString();
            DdlWard.SelectedIndex = -1;

            // A stored name "Circle" selects Circle and hides the text box; "Zone 3" matches no
            // value, so "Other" is selected and the box is shown holding "Zone 3". An empty name
            // matches Other's empty value, so the box stays hidden.
            if (DdlWard.Items.FindByValue(txtWardName.Text) != null)
            {
                DdlWard.Items.FindByValue(txtWardName.Text).Selected = true;
                txtWardName.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
            else
            {
                DdlWard.Items.FindByValue("").Selected = true;
                txtWardName.Style.Add(HtmlTextWriterStyle.Display, "");
            }

            if (dr["FillingDate"].ToString().Trim() != "")
                txtFillingDate.Text = Convert.ToDateTime(dr["FillingDate"].ToString()).ToString("dd/MM/yyyy");

            if (dr["DisposalDate"].ToString().Trim() != "")
                txtDisposalDate.Text = Convert.ToDateTime(dr["DisposalDate"].ToString()).ToString("dd/MM/yyyy");

            // The panel opens only when the entry was found, but the grid is refilled either way.
            PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "");
        }

        FillGrid();
    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        dcn.ExecNonQry("usp_ofs_Application154", "@AutoId~@CodeNo", HdnAutoId.Value, "--1");
        FillGrid();
        PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Resetting to "0" makes the Modify and Delete scripts block again until a row is chosen.
        HdnAutoId.Value = "0";
    }
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        // IsNepa stays 0, so the ActiveX route always writes to hdn_RTFCode.
        int IsNepa = 0;

        int iDocId;
        // An empty or non-numeric HdnTrId returns at once, skipping the grid refresh and the
        // hidden-field reset below.
        if (!int.TryParse(HdnTrId.Value, out iDocId))
        {
            return;
        }
        // QryType 1 with DocId loads the stored document, whose bDocFile column is cast straight
        // to a byte array.
        DataSet ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@DocId", 1, iDocId);

        Byte[] BImageFile = null;
        if (ds.Tables[0].Rows.Count > 0)
        {
            BImageFile = (Byte[])(ds.Tables[0].Rows[0]["bDocFile"]);
            // When IsActiveX is "true", the bytes go to the client as Base64 and CheckActiveX
            // runs. Otherwise they are kept in Session["DLBT"] and RTF.aspx opens in a new window;
            // JavaScriptStringEncode keeps sCodeNo from breaking the quoted URL.
            if (IsActiveX.Value.ToLower() == "true")
            {
                //ActiveX print
                if (IsNepa <= 0)
                {
                    hdn_RTFCode.Value = Convert.ToBase64String(BImageFile);
                }
                else
                {
                    hdn_RTFPrintCode.Value = Convert.ToBase64String(BImageFile);
                }
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "CheckActiveX();", true);
            }
            else
            {
                Session["DLBT"] = BImageFile;
                String nwwindow = "RTF.aspx?dpvl=abc&Codeno=" + sCodeNo;
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "window.open('" + HttpUtility.JavaScriptStringEncode(nwwindow) + "','Preview','');", true);
            }
        }

        // Both hidden ids are cleared, so the next preview or edit needs a new row selection.
        FillGrid();
        PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "none");
        HdnAutoId.Value = "";
        HdnTrId.Value = "";
    }


    protected void btnreport_Click(object sender, EventArgs e)
    {

        string vdate = "";
        MasterReporting.clstaxprint cls = new MasterReporting.clstaxprint();

        // The selected value is a start year or "0" for all years.
        cls.setrepassyear = DdlassYear2.Text;

        // clt.rtf in the WordReport folder is passed as the template path, and the returned string
        // is the finished RTF handed to displayReport.
        string retVal = cls.Print_ApplicationUN154_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 5, sCodeNo, false, false, "", "", "", -1, 0, 0, vdate, SoftId);
        displayReport(this.Page, retVal);
        FillGrid();
        PnlEntry.Style.Add(HtmlTextWriterStyle.Display, "none");
        HdnAutoId.Value = "";
        HdnTrId.Value = "";
    }

    /// <summary>
    /// Maps 1–20 to column letters A–T; any other number, including 0, negatives and values above
    /// 20, returns "T", so 3 gives "C" and 25 gives "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1:
                return "A";
            case 2:
                return "B";
            case 3:
                return "C";
            case 4:
                return "D";
            case 5:
                return "E";
            case 6:
                return "F";
            case 7:
                return "G";
            case 8:
                return "H";
            case 9:
                return "I";
            case 10:
                return "J";
            case 11:
                return "K";
            case 12:
                return "L";
            case 13:
                return "M";
            case 14:
                return "N";
            case 15:
                return "O";
            case 16:
                return "P";
            case 17:
                return "Q";
            case 18:
                return "R";
            case 19:
                return "S";
            case 20:
                return "T";
            default:
                return "T";
        }
    }
    /// <summary>
    /// Picks one of two routes: with ActiveX the RTF goes into HdnStrRTF for objCOUtil, and without
    /// it the RTF is stored in Session for RTF.aspx. Without a ScriptManager the script only
    /// defines Preview_RTF for the page to call later; with one, the script runs as soon as the
    /// response loads. Both use the key "Script1", so only one such script is registered per
    /// request.
    /// </summary>
    public void displayReport(Page Pg, String retVal)
    {
        int iNepaBooklet = 0; //call nepa printer
        if (this.FindControl("IsActiveX") != null && ((HiddenField)Pg.FindControl("IsActiveX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            String script;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                // iNepaBooklet is fixed at 0, so the PreviewRTF form of the function is used.
                if (iNepaBooklet > 0)
                {
                    script = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + iNepaBooklet + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                script = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
            }
        }
        else
        {
            // RTF.aspx is opened with no query string, so the file name and RTF text it needs are
            // passed through these session keys.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            String script;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                script = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                script = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
            }
        }

    }

    protected void btnreportall_Click(object sender, EventArgs e)
    {
        // The flag is reset before the redirect, and the party code and software id go to
        // frmRepapp154.aspx in the query string.
        Session["printfromselectparty"] = 0;
        String printurl = "?codeno=" + sCodeNo + "&SoftwareId=" + SoftId.ToString();
        Response.Redirect("frmRepapp154.aspx" + printurl);
    }
}
