/*
 * Drives a tabbed appeal form for one party. On the first request it copies the assessment year,
 * user, serial number and party code from session into hidden fields and view state. It then
 * either reloads a saved record, when the serial number is above zero, or prefills name, PAN,
 * address and contact details from master data. Loading a saved record reads a main row and an
 * annexure table through one generic stored procedure, enables or disables field groups from the
 * stored radio values and registers matching client startup scripts. Saving reads every field,
 * turns blank dates into null and blank amounts into zero, turns three four-row payment grids into
 * XML strings, and sends everything to one stored procedure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using System.Xml;

using System.IO;
using CalriMex.CommFunctions;

public partial class ITForms_Form35 : System.Web.UI.Page
{
    /// <summary>
    /// dst holds the latest query result and is overwritten by each load. dcn serves the form load,
    /// the annexure load and the save, while dcm is used only for the deductor-detail lookup.
    /// Page_Load rebuilds both on every request, because page fields do not survive a postback, so
    /// every other method depends on Page_Load having run first.
    /// </summary>
    DataSet dst; dataConnSQL dcn; dataConnSQL dcm;
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Work above the IsPostBack test runs on every request, including the postback that triggers
    /// SaveData. Work inside it runs once, when the form is first opened.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as not cacheable, so the browser asks the server for the form again
        // instead of showing a cached copy of earlier field values.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // These date boxes are prepared on postbacks too, because this happens before the
        // IsPostBack branch. A new date box needs its own call here.
        frn.SetDateText(txtAppealDate);
        frn.SetDateText(txtverifyDate);
        frn.SetDateText(txtserDt);
        frn.SetDateText(txtDateoffiling);
        frn.SetDateText(DateofsuchOrder);
        frn.SetDateText(txt9dtp1);
        frn.SetDateText(txt9dtp2);
        frn.SetDateText(txt9dtp3);
        frn.SetDateText(txt9dtp4);
        frn.SetDateText(txt10dtp1);
        frn.SetDateText(txt10dtp2);
        frn.SetDateText(txt10dtp3);
        frn.SetDateText(txt10dtp4);
        frn.SetDateText(txt16dtp1);
        frn.SetDateText(txt16dtp2);
        frn.SetDateText(txt16dtp3);
        frn.SetDateText(txt16dtp4);
        // Name and address are locked on every request. They are filled from master data or from
        // the saved record, and saveData still sends their Text to the database.
        txtName.Enabled = false;
        txtaddress.Enabled = false;
        // Wires the browser keyup event of the assessment-year box to the client function
        // check_Amt_keypress and returns that function's result to the event.
        txtAssyr.Attributes.Add("onkeyup", "return check_Amt_keypress(event)");
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // ToString on a missing session key throws NullReferenceException, so the page only
            // opens after all four keys have been set. The hidden fields keep these values for the
            // later loading methods.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // saveData reads its four key values from these view-state entries, not from the
            // hidden fields or from session. This keeps the record being saved tied to the one
            // that was opened.
            ViewState["ITAssYear"] = HdnAssYear.Value;
            ViewState["ITUserId"] = HdnUserId.Value;
            ViewState["EditSrNo"] = HdnSrNo.Value;
            ViewState["ItPartyCode"] = HdnPartyCode.Value;
            // A serial number above zero means an existing record is reloaded; zero or a negative
            // number means a new form is prefilled. Text that is not numeric throws
            // FormatException, and a number outside the Int16 range throws OverflowException.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();
            // Each radio item's click passes its own item index to a client function. For example,
            // the third item of rdoyesno2 calls set_fid8(2).
            rdoyesno1.Items[0].Attributes.Add("onclick", "set_fid4(0);");
            rdoyesno1.Items[1].Attributes.Add("onclick", "set_fid4(1);");
            rdoyesno2.Items[0].Attributes.Add("onclick", "set_fid8(0);");
            rdoyesno2.Items[1].Attributes.Add("onclick", "set_fid8(1);");
            rdoyesno2.Items[2].Attributes.Add("onclick", "set_fid8(2);");
            rdoyesno3.Items[0].Attributes.Add("onclick", "set_fid9(0);");
            rdoyesno3.Items[1].Attributes.Add("onclick", "set_fid9(1);");
            rdoyesno3.Items[2].Attributes.Add("onclick", "set_fid9(2);");
            rdoYesnolistevidence.Items[0].Attributes.Add("onclick", "set_fid12(0);");
            rdoYesnolistevidence.Items[1].Attributes.Add("onclick", "set_fid12(1);");
            rdoyesno4.Items[0].Attributes.Add("onclick", "set_fid14(0);");
            rdoyesno4.Items[1].Attributes.Add("onclick", "set_fid14(1);");
            // For a new form, four client functions get argument 1. fillFormData registers that
            // same argument when a stored choice is "2" (or "3" for rdoyesno2 and rdoyesno3), so a
            // new form starts those groups in that state.
            if (Convert.ToInt16(HdnSrNo.Value) == 0)
                ClientScript.RegisterStartupScript(this.GetType(), "jkstart", "set_fid4(1);set_fid8(1);set_fid9(1);set_fid12(1);", true);
        }
    }
    /// <summary>
    /// Prefills a form whose serial number is not above zero. The name is Prefix and Name joined by
    /// one space, so Prefix "Mr" and Name "A Rao" give "Mr A Rao". The assessment-year text is
    /// derived from HdnAssYear. The PAN from the deductor row can be replaced by the
    /// deductor-detail row. Address, phone and email come from the client address lookup.
    /// </summary>
    void FillMasterData()
    {
        string m1 = "", m4 = "";
        // The returned row is indexed without a null check, so a null row makes the next line
        // throw.
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        m1 = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtPAN.Text = Convert.ToString(dr["Pan"]);
        // Builds the year label as the year, a dash, then the year plus one minus 2000. For
        // example, "2010" gives 2010 + 1 - 2000 = 11, which is "2010-11". The suffix is not
        // padded, so "2000" would give "2000-1". Text that is not numeric throws FormatException.
        txtAssyr.Text = HdnAssYear.Value + "-" + Convert.ToInt32(Convert.ToInt32(HdnAssYear.Value) + 1 - 2000).ToString();
        // When DeductorDetail returns at least one row, its paccno replaces the PAN set above.
        // With no row, the PAN from the deductor row stays.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dro = dst.Tables[0].Rows[0];
            txtPAN.Text = dro["paccno"].ToString();
        }
        FillFck();

        // This lookup may return null. In that case the address, phone and email boxes keep their
        // current text, and txtaddress then copies whatever txtAppAdd holds.
        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        if (dr != null)
        {
            txtAppAdd.Text = Convert.ToString(dr["FullAddress"]);
            // A mobile number that is blank or only spaces falls back to the STD code, a space and
            // phone1. For example, std "22" and phone1 "5550100" give "22 5550100". Otherwise the
            // mobile number is used on its own.
            if (Convert.ToString(dr["mobile"]).Trim() == "")
                txtphoneno.Text = Convert.ToString(dr["std"]) + " " + Convert.ToString(dr["phone1"]);
            else
                txtphoneno.Text = Convert.ToString(dr["mobile"]);
            txtemail.Text = Convert.ToString(dr["mailid1"]);
        }
        // The locked address box mirrors the appellant address here. saveData sends the two boxes
        // as separate parameters, AppellantAddress and Partyaddress.
        m4 = txtAppAdd.Text;
        txtName.Text = m1;
        txtaddress.Text = m4;
    }
    protected void FillFck()
    {
        string ss = "";
        ss = "<html xmlns:o='urn:schemas-microsoft-com:office:office'";
        ss += "xmlns:w='urn:schemas-microsoft-com:office:word'";
        ss += "xmlns='http://www.w3.org/TR/REC-html40'>";

        ss += "<head>";
        ss += "<meta http-equiv=Content-Type content='text/html; charset=windows-1252'>";
        ss += "<meta name=ProgId content=Word.Document>";
        ss += "<meta name=Generator content='Microsoft Word 11'>";
        ss += "<meta name=Originator content='Microsoft Word 11'>";
        ss += "<link rel=File-List href='f35_files/filelist.xml'>";
        ss += "<title>Statement of Facts</title>";
        ss += "<!--[if gte mso 9]><xml>";
        ss += "<o:DocumentProperties>";
        ss += "<o:Author>jsmith</o:Author>";
        ss += "<o:LastAuthor>jsmith</o:LastAuthor>";
        ss += "<o:Revision>1</o:Revision>";
        ss += "<o:TotalTime>0</o:TotalTime>";
        ss += "<o:Created>2009-12-18T09:09:00Z</o:Created>";
        ss += "<o:LastSaved>2009-12-18T09:09:00Z</o:LastSaved>";
        ss += "<o:Pages>1</o:Pages>";
        ss += "<o:Words>41</o:Words>";
        ss += "<o:Characters>236</o:Characters>";
        ss += "<o:Company>cytanex</o:Company>";
        ss += "<o:Lines>1</o:Lines>";
        ss += "<o:Paragraphs>1</o:Paragraphs>";
        ss += "<o:CharactersWithSpaces>276</o:CharactersWithSpaces>";
        ss += "<o:Version>11.9999</o:Version>";
        ss += "</o:DocumentProperties>";
        ss += "</xml><![endif]--><!--[if gte mso 9]><xml>";
        ss += "<w:WordDocument>";
        ss += "<w:SpellingState>Clean</w:SpellingState>";
        ss += "<w:GrammarState>Clean</w:GrammarState>";
        ss += "<w:PunctuationKerning/>";
        ss += "<w:ValidateAgainstSchemas/>";
        ss += "<w:SaveIfXMLInvalid>false</w:SaveIfXMLInvalid>";
        ss += "<w:IgnoreMixedContent>false</w:IgnoreMixedContent>";
        ss += "<w:AlwaysShowPlaceholderText>false</w:AlwaysShowPlaceholderText>";
        ss += "<w:Compatibility>";
        ss += "<w:BreakWrappedTables/>";
        ss += "<w:SnapToGridInCell/>";
        ss += "<w:WrapTextWithPunct/>";
        ss += "<w:UseAsianBreakRules/>";
        ss += "<w:DontGrowAutofit/>";
        ss += "</w:Compatibility>";
        ss += "<w:BrowserLevel>MicrosoftInternetExplorer4</w:BrowserLevel>";
        ss += "</w:WordDocument>";
        ss += "</xml><![endif]--><!--[if gte mso 9]><xml>";
        ss += "<w:LatentStyles DefLockedState='false' LatentStyleCount='156'>";
        ss += "</w:LatentStyles>";
        ss += "</xml><![endif]-->";
        ss += "<style>";
        ss += "<!--";
        ss += "/* Style Definitions */";
        ss += "p.MsoNormal, li.MsoNormal, div.MsoNormal";
        ss += "{mso-style-parent:'';";
        ss += "margin:0in;";
        ss += "margin-bottom:.0001pt;";
        ss += "mso-pagination:widow-orphan;";
        ss += "mso-layout-grid-align:none;";
        ss += "punctuation-wrap:simple;";
        ss += "text-autospace:none;";
        ss += "font-size:10.0pt;";
        ss += "font-family:'Times New Roman';";
        ss += "mso-fareast-font-family:'Times New Roman';}";
        ss += "h2";
        ss += "{mso-style-next:Normal;";
        ss += "margin:0in;";
        ss += "margin-bottom:.0001pt;";
        ss += "text-align:right;";
        ss += "mso-pagination:widow-orphan;";
        ss += "page-break-after:avoid;";
        ss += "mso-outline-level:2;";
        ss += "mso-layout-grid-align:none;";
        ss += "punctuation-wrap:simple;";
        ss += "text-autospace:none;";
        ss += "font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;";
        ss += "font-family:Arial;";
        ss += "mso-bidi-font-family:'Times New Roman';";
        ss += "font-weight:normal;}";
        ss += "p.MsoTitle, li.MsoTitle, div.MsoTitle";
        ss += "{margin:0in;";
        ss += "margin-bottom:.0001pt;";
        ss += "text-align:center;";
        ss += "mso-pagination:widow-orphan;";
        ss += "mso-layout-grid-align:none;";
        ss += "punctuation-wrap:simple;";
        ss += "text-autospace:none;";
        ss += "font-size:14.0pt;";
        ss += "mso-bidi-font-size:10.0pt;";
        ss += "font-family:'Times New Roman';";
        ss += "mso-fareast-font-family:'Times New Roman';";
        ss += "font-weight:bold;";
        ss += "mso-bidi-font-weight:normal;}";
        ss += "@page Section1";
        ss += "{size:8.5in 11.0in;";
        ss += "margin:50.85pt 1.25in 1.0in 1.0in;";
        ss += "mso-header-margin:.5in;";
        ss += "mso-footer-margin:.5in;";
        ss += "mso-paper-source:0;}";
        ss += "div.Section1";
        ss += "{page:Section1;}";
        ss += "-->";
        ss += "</style>";
        ss += "<!--[if gte mso 10]>";
        ss += "<style>";
        ss += "/* Style Definitions */";
        ss += "table.MsoNormalTable";
        ss += "{mso-style-name:'Table Normal';";
        ss += "mso-tstyle-rowband-size:0;";
        ss += "mso-tstyle-colband-size:0;";
        ss += "mso-style-noshow:yes;";
        ss += "mso-style-parent:'';";
        ss += "mso-padding-alt:0in 5.4pt 0in 5.4pt;";
        ss += "mso-para-margin:0in;";
        ss += "mso-para-margin-bottom:.0001pt;";
        ss += "mso-pagination:widow-orphan;";
        ss += "font-size:10.0pt;";
        ss += "font-family:'Times New Roman';";
        ss += "mso-ansi-language:#0400;";
        ss += "mso-fareast-language:#0400;";
        ss += "mso-bidi-language:#0400;}";
        ss += "</style>";
        ss += "<![endif]-->";
        ss += "</head>";
        ss += "<body lang=EN-US style='tab-interval:.5in'>";
        ss += "<div class=Section1>";
        ss += "<p class=MsoTitle style='text-align:center'><span style='font-size:13.0pt;mso-bidi-font-size:10.0pt;";
        ss += "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Statement of Facts</span><span ";
        ss += "style='font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p></o:p></span></p>";
        ss += "<p class=MsoTitle style='text-align:justify'><span style='font-family:Arial;";
        ss += "mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoTitle style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoTitle style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoTitle style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoTitle align=left style='text-align:left'><span style='font-size:";
        ss += "12.0pt;mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman';";
        ss += "font-weight:normal'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoTitle  style='text-align:center'><span style='font-size:13.0pt;mso-bidi-font-size:10.0pt;";
        ss += "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Grounds of Appeal<o:p></o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:right'><span style='text-align:right;font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>Signed<o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal align=right style='text-align:right'><span style='font-size:";
        ss += "12.0pt;mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>(Appellant)<o:p></o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoTitle style='text-align:center'><span style='font-size:12.0pt;mso-bidi-font-size:10.0pt;";
        ss += "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Form of verification<o:p></o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>I,";
        ss += "[NAME] the appellant, do hereby declare that what is stated above is true to";
        ss += "the best of my information and belief.<o:p></o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<table class=MsoNormalTable border=0 cellspacing=0 cellpadding=0 ";
        ss += "style='border-collapse:collapse;border:none;mso-border-alt:solid windowtext .75pt;";
        ss += "mso-padding-alt:0in 5.4pt 0in 5.4pt;mso-border-insideh:.75pt solid windowtext;";
        ss += "mso-border-insidev:.75pt solid windowtext'>";
        ss += "<tr style='mso-yfti-irow:0;mso-yfti-firstrow:yes'>";
        ss += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>Place:[PLACE]<o:p></o:p></span></p>";
        ss += "</td>";
        ss += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "</td>";
        ss += "</tr>";
        ss += "<tr style='mso-yfti-irow:1'>";
        ss += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>Date:[DATE]<o:p></o:p></span></p>";
        ss += "</td>";
        ss += "<td width=295 valign=top style='text-align:right;width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "Signature";
        ss += "</td>";
        ss += "</tr>";
        ss += "<tr style='mso-yfti-irow:2'>";
        ss += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "</td>";
        ss += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "<h2><o:p>&nbsp;</o:p></h2>";
        ss += "</td>";
        ss += "</tr>";
        ss += "<tr style='mso-yfti-irow:3;mso-yfti-lastrow:yes'>";
        ss += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "</td>";
        ss += "<td width=295 valign=top style='text-align:right;width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        ss += "Status of appellant";
        ss += "</td>";
        ss += "</tr>";
        ss += "</table>";
        ss += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        ss += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        ss += "<p class=MsoNormal><o:p>&nbsp;</o:p></p>";
        ss += "</div>";
        ss += "</body>";
        ss += "</html>";
    }
    /// <summary>
    /// Reloads a saved record. The generic procedure gets a tilde-joined list of parameter names
    /// followed by the values in the same order, here the table name, user, serial number and party
    /// code. Only the first returned row is used. When no row comes back, the boxes keep their
    /// defaults, but the annexure grids are still loaded at the end.
    /// </summary>
    void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
            "tbl_itf_Form35", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // A blank stored PartyAYear falls back to the same derived label as in FillMasterData.
            // For example, a year of "2010" gives "2010-11".
            if (dst.Tables[0].Rows[0]["PartyAYear"].ToString().Length == 0)
                txtAssyr.Text = HdnAssYear.Value + "-" + Convert.ToInt32(Convert.ToInt32(HdnAssYear.Value) + 1 - 2000).ToString();
            else
                txtAssyr.Text = Convert.ToString(dst.Tables[0].Rows[0]["PartyAYear"]);
            txtverifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);
            txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);
            // A null column becomes DBNull, whose ToString is empty, so null dates leave the box
            // untouched. Non-blank dates are parsed and shown as day, three-letter month and
            // four-digit year, separated by dashes.
            if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "")
                txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");
            txtphoneno.Text = Convert.ToString(dst.Tables[0].Rows[0]["phoneno"]);
            txtemail.Text = Convert.ToString(dst.Tables[0].Rows[0]["email"]);
            txtaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["Partyaddress"]);
            txtlistofdocumentaryevidence.Text = Convert.ToString(dst.Tables[0].Rows[0]["listofdocumentaryevidence"]);
            // The worddata column feeds the facts box. saveData writes that box back as @WordData,
            // so the two names must stay paired.
            txtfacts.Text = Convert.ToString(dst.Tables[0].Rows[0]["worddata"]);
            txtGroundsofAppeal.Text = Convert.ToString(dst.Tables[0].Rows[0]["GroundsofAppeal"]);
            txtfinyr.Text = Convert.ToString(dst.Tables[0].Rows[0]["PartyFYear"]);
            txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyName"]);
            txtPAN.Text = Convert.ToString(dst.Tables[0].Rows[0]["PartyACNo"]);
            txtTAN.Text = Convert.ToString(dst.Tables[0].Rows[0]["tan"]);
            txtSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["section"]);
            txtAppAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppellantAddress"]);
            if (dst.Tables[0].Rows[0]["AppealDate"].ToString().Trim() != "")
                txtAppealDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["serviceDate"].ToString().Trim() != "")
                txtserDt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["serviceDate"]).ToString("dd-MMM-yyyy");
            txtIncometaxAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["Authority"]);
            // Setting SelectedValue to a value that matches no radio item throws
            // ArgumentOutOfRangeException. The stored yes/no columns must therefore hold one of
            // the list's item values.
            rdoyesno1.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["yesno1"]);
            // A stored "2" disables the six appeal-detail inputs and registers set_fid4(1), the
            // same call the second radio item makes on click. Any other value enables them and
            // registers set_fid4(0).
            if (rdoyesno1.SelectedValue.ToString() == "2")
            {
                // RegisterStartupScript ignores a second script with the same type and key. Every
                // branch therefore uses its own key, jk1 to jk10, so that each registered call
                // really runs.
                ClientScript.RegisterStartupScript(this.GetType(), "jk1", "set_fid4(1);", true);
                txtCommissioner.Enabled = false;
                txtAppealNodate.Enabled = false;
                txtAssyear_finyear.Enabled = false;
                txtAuthority2.Enabled = false;
                txtsectionSubsection.Enabled = false;
                DateofsuchOrder.Enabled = false;
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk2", "set_fid4(0);", true);
                txtCommissioner.Enabled = true;
                txtAppealNodate.Enabled = true;
                txtAssyear_finyear.Enabled = true;
                txtAuthority2.Enabled = true;
                txtsectionSubsection.Enabled = true;
                DateofsuchOrder.Enabled = true;
            }
            // Text is filled whether or not the box was just disabled, so locked boxes still show
            // the stored values.
            txtCommissioner.Text = Convert.ToString(dst.Tables[0].Rows[0]["Commissioner"]);
            txtAppealNodate.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealNodate"]);
            txtAssyear_finyear.Text = Convert.ToString(dst.Tables[0].Rows[0]["Assyear_finyear"]);
            txtAuthority2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Authority2"]);
            txtsectionSubsection.Text = Convert.ToString(dst.Tables[0].Rows[0]["sectionSubsection"]);
            if (dst.Tables[0].Rows[0]["DateofsuchOrder"].ToString().Trim() != "")
                DateofsuchOrder.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateofsuchOrder"]).ToString("dd-MMM-yyyy");
            txtsectionSubsection2.Text = Convert.ToString(dst.Tables[0].Rows[0]["sectionSubsection2"]);
            txtAmountofIncome.Text = Convert.ToString(dst.Tables[0].Rows[0]["AmountofIncome"]);
            txtTotalAddition.Text = Convert.ToString(dst.Tables[0].Rows[0]["TotalAddition"]);
            txttotaldisallowance.Text = Convert.ToString(dst.Tables[0].Rows[0]["totaldisallowance"]);
            AmountofAdditionDisallowance.Text = Convert.ToString(dst.Tables[0].Rows[0]["AmountofAdditionDisallowance"]);
            AmountofDisputedDemand.Text = Convert.ToString(dst.Tables[0].Rows[0]["AmountofDisputedDemand"]);
            txtAmountofpenalty.Text = Convert.ToString(dst.Tables[0].Rows[0]["Amountofpenalty"]);
            txtAmountofpenaltydisputed.Text = Convert.ToString(dst.Tables[0].Rows[0]["Amountofpenaltydisputed"]);
            rdoyesno2.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["yesno2"]);
            // The sent-email choice is restored here along with the rest of the record. It has no
            // enabling rule of its own.
            rdosentemail.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["issentemail"]);
            // For this list both "2" and "3" lock the acknowledgement number, filing date and
            // tax-paid boxes and register set_fid8(1). Any other value unlocks them with
            // set_fid8(0).
            if (rdoyesno2.SelectedValue.ToString() == "2" || rdoyesno2.SelectedValue.ToString() == "3")
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk3", "set_fid8(1);", true);
                txtAckno.Enabled = false;
                txtDateoffiling.Enabled = false;
                txtTotaltaxpaid.Enabled = false;
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk4", "set_fid8(0);", true);
                txtAckno.Enabled = true;
                txtDateoffiling.Enabled = true;
                txtTotaltaxpaid.Enabled = true;
            }
            txtAckno.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ackno"]);
            // The filing-date box is filled from Dateoffiling first. A non-blank Dateoffiling2
            // then overwrites it, so when both columns hold a date, Dateoffiling2 is the one
            // shown.
            if (dst.Tables[0].Rows[0]["Dateoffiling"].ToString().Trim() != "")
                txtDateoffiling.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dateoffiling"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Dateoffiling2"].ToString().Trim() != "")
                txtDateoffiling.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dateoffiling2"]).ToString("dd-MMM-yyyy");
            txtTotaltaxpaid.Text = Convert.ToString(dst.Tables[0].Rows[0]["Totaltaxpaid"]);
            rdoyesno3.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["yesno3"]);
            // A stored "2" or "3" locks all four rows of the first payment grid (BSR code, payment
            // date, serial number and amount) and registers set_fid9(1). Any other value unlocks
            // all sixteen boxes.
            if (rdoyesno3.SelectedValue.ToString() == "2" || rdoyesno3.SelectedValue.ToString() == "3")
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk5", "set_fid9(1);", true);
                txt9bsr1.Enabled = false;
                txt9dtp1.Enabled = false;
                txt9slno1.Enabled = false;
                txt9amt1.Enabled = false;
                // 2ND ROW
                txt9bsr2.Enabled = false;
                txt9dtp2.Enabled = false;
                txt9slno2.Enabled = false;
                txt9amt2.Enabled = false;
                // 3RD ROW
                txt9bsr3.Enabled = false;
                txt9dtp3.Enabled = false;
                txt9slno3.Enabled = false;
                txt9amt3.Enabled = false;
                // 4TH ROW
                txt9bsr4.Enabled = false;
                txt9dtp4.Enabled = false;
                txt9slno4.Enabled = false;
                txt9amt4.Enabled = false;
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk6", "set_fid9(0);", true);
                txt9bsr1.Enabled = true;
                txt9dtp1.Enabled = true;
                txt9slno1.Enabled = true;
                txt9amt1.Enabled = true;
                // 2ND ROW
                txt9bsr2.Enabled = true;
                txt9dtp2.Enabled = true;
                txt9slno2.Enabled = true;
                txt9amt2.Enabled = true;
                // 3RD ROW
                txt9bsr3.Enabled = true;
                txt9dtp3.Enabled = true;
                txt9slno3.Enabled = true;
                txt9amt3.Enabled = true;
                // 4TH ROW
                txt9bsr4.Enabled = true;
                txt9dtp4.Enabled = true;
                txt9slno4.Enabled = true;
                txt9amt4.Enabled = true;
            }
            rdoYesnolistevidence.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["Yesnolistevidence"]);
            // A stored "2" locks the evidence-list box. The order of the Enabled change and the
            // script registration within each branch does not matter, because the script only runs
            // in the browser after the page is rendered.
            if (rdoYesnolistevidence.SelectedValue.ToString() == "2")
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk7", "set_fid12(1);", true);
                txtlistevidence.Enabled = false;
            }
            else
            {
                txtlistevidence.Enabled = true;
                ClientScript.RegisterStartupScript(this.GetType(), "jk8", "set_fid12(0);", true);
            }
            txtlistevidence.Text = Convert.ToString(dst.Tables[0].Rows[0]["listevidence"]);
            rdoyesno4.SelectedValue = Convert.ToString(dst.Tables[0].Rows[0]["yesno4"]);
            // A stored "2" locks the condonation-grounds box and registers set_fid14(1). Any other
            // value unlocks it with set_fid14(0).
            if (rdoyesno4.SelectedValue.ToString() == "2")
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk9", "set_fid14(1);", true);
                txtgroundsforcondonation.Enabled = false;
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "jk10", "set_fid14(0);", true);
                txtgroundsforcondonation.Enabled = true;
            }
            txtgroundsforcondonation.Text = Convert.ToString(dst.Tables[0].Rows[0]["groundsforcondonation"]);
        }
        // The same generic procedure reads the annexure table for the same user, serial number and
        // party code. It reuses dst, which replaces the main-row result that is no longer needed.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode",
            "tbl_itf_Form35Annesure", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        setAnnexdata(dst);

    }
    /// <summary>
    /// Click handler for the save button. It redirects to Default.aspx only when saveData reports
    /// success. On failure the page stays open with the error text in LblResult.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        if (saveData()) Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Spreads the annexure rows into the three payment grids: tblid 1 fills the txt9 boxes, tblid
    /// 2 the txt10 boxes, and tblid 3 the txt16 boxes. Each grid takes at most four rows, and any
    /// fifth or later row is skipped by the index checks. An empty or missing table leaves every
    /// grid, including the total, as it was.
    /// </summary>
    void setAnnexdata(DataSet dst)
    {
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // The total box is cleared and then set to the sum of the non-blank amounts in the
            // first four tblid 1 rows. For example, "100", "" and "250.50" give 350.50.
            txt9amttotal.Text = "";
            decimal amt = 0;
            int I = 0;
            // The sort key equals the filter value, so every selected row sorts the same and the
            // sort does not decide which row lands in which slot.
            DataRow[] rows = dst.Tables[0].Select("tblid=1", "tblid");
            for (I = 0; I < rows.Length; I++)
            {
                if (I == 0)
                {
                    txt9bsr1.Text = rows[I]["BSR_Code"].ToString();
                    txt9dtp1.Text = rows[I]["Date_of_payment"].ToString();
                    txt9slno1.Text = rows[I]["Sl_No"].ToString();
                    txt9amt1.Text = rows[I]["amount"].ToString();
                    // Blank amounts are skipped in the sum. Non-blank text that is not a number
                    // makes Convert.ToDecimal throw FormatException.
                    if (rows[I]["amount"].ToString().Trim() != "")
                        amt = amt + Convert.ToDecimal(rows[I]["amount"].ToString());
                }
                if (I == 1)
                {
                    txt9bsr2.Text = rows[I]["BSR_Code"].ToString();
                    txt9dtp2.Text = rows[I]["Date_of_payment"].ToString();
                    txt9slno2.Text = rows[I]["Sl_No"].ToString();
                    txt9amt2.Text = rows[I]["amount"].ToString();
                    if (rows[I]["amount"].ToString().Trim() != "")
                        amt = amt + Convert.ToDecimal(rows[I]["amount"].ToString());
                }
                if (I == 2)
                {
                    txt9bsr3.Text = rows[I]["BSR_Code"].ToString();
                    txt9dtp3.Text = rows[I]["Date_of_payment"].ToString();
                    txt9slno3.Text = rows[I]["Sl_No"].ToString();
                    txt9amt3.Text = rows[I]["amount"].ToString();
                    if (rows[I]["amount"].ToString().Trim() != "")
                        amt = amt + Convert.ToDecimal(rows[I]["amount"].ToString());
                }
                if (I == 3)
                {
                    txt9bsr4.Text = rows[I]["BSR_Code"].ToString();
                    txt9dtp4.Text = rows[I]["Date_of_payment"].ToString();
                    txt9slno4.Text = rows[I]["Sl_No"].ToString();
                    txt9amt4.Text = rows[I]["amount"].ToString();
                    if (rows[I]["amount"].ToString().Trim() != "")
                        amt = amt + Convert.ToDecimal(rows[I]["amount"].ToString());
                }

            }
            // Only the first grid gets a total. With no tblid 1 rows it shows "0".
            txt9amttotal.Text = amt.ToString();
            amt = 0;
            // The second grid is filled in the same way as the first, but with no total.
            rows = dst.Tables[0].Select("tblid=2", "tblid");
            for (I = 0; I < rows.Length; I++)
            {
                if (I == 0)
                {
                    txt10bsr1.Text = rows[I]["BSR_Code"].ToString();
                    txt10dtp1.Text = rows[I]["Date_of_payment"].ToString();
                    txt10slno1.Text = rows[I]["Sl_No"].ToString();
                    txt10amt1.Text = rows[I]["amount"].ToString();
                }
                if (I == 1)
                {
                    txt10bsr2.Text = rows[I]["BSR_Code"].ToString();
                    txt10dtp2.Text = rows[I]["Date_of_payment"].ToString();
                    txt10slno2.Text = rows[I]["Sl_No"].ToString();
                    txt10amt2.Text = rows[I]["amount"].ToString();
                }
                if (I == 2)
                {
                    txt10bsr3.Text = rows[I]["BSR_Code"].ToString();
                    txt10dtp3.Text = rows[I]["Date_of_payment"].ToString();
                    txt10slno3.Text = rows[I]["Sl_No"].ToString();
                    txt10amt3.Text = rows[I]["amount"].ToString();
                }
                if (I == 3)
                {
                    txt10bsr4.Text = rows[I]["BSR_Code"].ToString();
                    txt10dtp4.Text = rows[I]["Date_of_payment"].ToString();
                    txt10slno4.Text = rows[I]["Sl_No"].ToString();
                    txt10amt4.Text = rows[I]["amount"].ToString();
                }
            }
            amt = 0;
            // The third grid follows the same four-slot pattern, also with no total.
            rows = dst.Tables[0].Select("tblid=3", "tblid");
            for (I = 0; I < rows.Length; I++)
            {
                if (I == 0)
                {
                    txt16bsr1.Text = rows[I]["BSR_Code"].ToString();
                    txt16dtp1.Text = rows[I]["Date_of_payment"].ToString();
                    txt16slno1.Text = rows[I]["Sl_No"].ToString();
                    txt16amt1.Text = rows[I]["amount"].ToString();
                }
                if (I == 1)
                {
                    txt16bsr2.Text = rows[I]["BSR_Code"].ToString();
                    txt16dtp2.Text = rows[I]["Date_of_payment"].ToString();
                    txt16slno2.Text = rows[I]["Sl_No"].ToString();
                    txt16amt2.Text = rows[I]["amount"].ToString();
                }
                if (I == 2)
                {
                    txt16bsr3.Text = rows[I]["BSR_Code"].ToString();
                    txt16dtp3.Text = rows[I]["Date_of_payment"].ToString();
                    txt16slno3.Text = rows[I]["Sl_No"].ToString();
                    txt16amt3.Text = rows[I]["amount"].ToString();
                }
                if (I == 3)
                {
                    txt16bsr4.Text = rows[I]["BSR_Code"].ToString();
                    txt16dtp4.Text = rows[I]["Date_of_payment"].ToString();
                    txt16slno4.Text = rows[I]["Sl_No"].ToString();
                    txt16amt4.Text = rows[I]["amount"].ToString();
                }

            }
        }
    }
    string Cerate_xml(int id)
    {
        // A blank first-row BSR code returns an empty string for the whole grid, even when later
        // rows are filled. For example, row 1 blank and row 2 filled gives "".
        if (id == 9 && txt9bsr1.Text.Trim() == "")
            return "";
        if (id == 10 && txt10bsr1.Text.Trim() == "")
            return "";
        if (id == 16 && txt16bsr1.Text.Trim() == "")
            return "";
        // amt is shared by all rows. Row 1 relies on this starting value of zero, and every later
        // row resets it before reading its own amount.
        decimal amt = 0;
        StringBuilder stringBuilder = new StringBuilder();
        StringWriter stringWriter = new StringWriter(stringBuilder);
        // WriteStartDocument is never called, so the result has no XML declaration. The writer
        // escapes attribute values, so quotes or ampersands typed into the boxes stay well-formed.
        XmlTextWriter myXmlTextWriter = new XmlTextWriter(stringWriter);
        myXmlTextWriter.WriteStartElement("E");
        // Row 1 is always written, because the guard above has already checked its BSR code. Rows
        // 2 to 4 are written only when their own BSR code is non-blank, so gaps are skipped rather
        // than written as empty elements.
        if (id == 9)
        {
            myXmlTextWriter.WriteStartElement("I");
            myXmlTextWriter.WriteAttributeString("BSR_Code", txt9bsr1.Text);
            myXmlTextWriter.WriteAttributeString("Date_of_payment", txt9dtp1.Text);
            myXmlTextWriter.WriteAttributeString("Sl_No", txt9slno1.Text);
            // A blank amount is written as 0. Non-numeric text throws FormatException and stops
            // the save. The number is written with decimal.ToString, so its format follows the
            // current thread culture.
            if (txt9amt1.Text.Trim() != "")
                amt = Convert.ToDecimal(txt9amt1.Text);
            myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
            myXmlTextWriter.WriteEndElement();
            if (txt9bsr2.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt9bsr2.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt9dtp2.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt9slno2.Text);
                amt = 0;
                if (txt9amt2.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt9amt2.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
            if (txt9bsr3.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt9bsr3.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt9dtp3.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt9slno3.Text);
                amt = 0;
                if (txt9amt3.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt9amt3.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
            if (txt9bsr4.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt9bsr4.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt9dtp4.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt9slno4.Text);
                amt = 0;
                if (txt9amt4.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt9amt4.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
        }
        // The second grid uses the same rules: row 1 is always written, and rows 2 to 4 only when
        // their BSR code is filled.
        if (id == 10)
        {
            myXmlTextWriter.WriteStartElement("I");
            myXmlTextWriter.WriteAttributeString("BSR_Code", txt10bsr1.Text);
            myXmlTextWriter.WriteAttributeString("Date_of_payment", txt10dtp1.Text);
            myXmlTextWriter.WriteAttributeString("Sl_No", txt10slno1.Text);
            if (txt10amt1.Text.Trim() != "")
                amt = Convert.ToDecimal(txt10amt1.Text);
            myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
            myXmlTextWriter.WriteEndElement();
            if (txt10bsr2.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt10bsr2.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt10dtp2.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt10slno2.Text);
                amt = 0;
                if (txt10amt2.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt10amt2.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
            if (txt10bsr3.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt10bsr3.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt10dtp3.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt10slno3.Text);
                amt = 0;
                if (txt10amt3.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt10amt3.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
            if (txt10bsr4.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt10bsr4.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt10dtp4.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt10slno4.Text);
                amt = 0;
                if (txt10amt4.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt10amt4.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
        }
        // The third grid follows the same rules, reading the txt16 boxes.
        if (id == 16)
        {
            myXmlTextWriter.WriteStartElement("I");
            myXmlTextWriter.WriteAttributeString("BSR_Code", txt16bsr1.Text);
            myXmlTextWriter.WriteAttributeString("Date_of_payment", txt16dtp1.Text);
            myXmlTextWriter.WriteAttributeString("Sl_No", txt16slno1.Text);
            if (txt16amt1.Text.Trim() != "")
                amt = Convert.ToDecimal(txt16amt1.Text);
            myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
            myXmlTextWriter.WriteEndElement();
            if (txt16bsr2.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt16bsr2.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt16dtp2.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt16slno2.Text);
                amt = 0;
                if (txt16amt2.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt16amt2.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
            if (txt16bsr3.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt16bsr3.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt16dtp3.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt16slno3.Text);
                amt = 0;
                if (txt16amt3.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt16amt3.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
            if (txt16bsr4.Text.Trim() != "")
            {
                myXmlTextWriter.WriteStartElement("I");
                myXmlTextWriter.WriteAttributeString("BSR_Code", txt16bsr4.Text);
                myXmlTextWriter.WriteAttributeString("Date_of_payment", txt16dtp4.Text);
                myXmlTextWriter.WriteAttributeString("Sl_No", txt16slno4.Text);
                amt = 0;
                if (txt16amt4.Text.Trim() != "")
                    amt = Convert.ToDecimal(txt16amt4.Text);
                myXmlTextWriter.WriteAttributeString("amount", amt.ToString());
                myXmlTextWriter.WriteEndElement();
            }
        }
        // Closes the root E element. Close flushes the writer into the StringBuilder before the
        // text is read back.
        myXmlTextWriter.WriteEndElement();
        myXmlTextWriter.Close();
        return stringWriter.ToString();
    }
    /// <summary>
    /// Gathers every field and calls usp_itf_Form35 once. It returns true when the call does not
    /// report -1, and otherwise puts the connection's last error into LblResult and returns false.
    /// A parse failure in a date or amount throws before the database is reached.
    /// </summary>
    private bool saveData()
    {
        string dt = "";
        string stf = txtfacts.Text;
        string adt = txtAppealDate.Text;
        string ltd = "";
        string ldt = txtverifyDate.Text;
        string cdt = txtDateoffiling.Text;
        dt = txtDateoffiling.Text;
        string fdt = txtserDt.Text;
        string sdt = DateofsuchOrder.Text;
        // Each date is sent as null when its box is exactly empty. Otherwise it is parsed and
        // reformatted as day, three-letter month and four-digit year. The test is not trimmed, so
        // a box holding only spaces reaches Convert.ToDateTime and throws FormatException.
        if (ldt == "") ldt = null; else
            ldt = Convert.ToDateTime(ldt).ToString("dd-MMM-yyyy");
        if (sdt == "") sdt = null; else
            sdt = Convert.ToDateTime(sdt).ToString("dd-MMM-yyyy");
        if (cdt == "") cdt = null; else
            cdt = Convert.ToDateTime(cdt).ToString("dd-MMM-yyyy");
        if (adt == "") adt = null; else
            adt = Convert.ToDateTime(adt).ToString("dd-MMM-yyyy");
        // ltd is set to an empty string above and never reassigned, so this always produces null,
        // which is what @AssessmentDate receives.
        if (ltd == "") ltd = null; else
            ltd = Convert.ToDateTime(ltd).ToString("dd-MMM-yyyy");
        if (fdt == "") fdt = null; else
            fdt = Convert.ToDateTime(fdt).ToString("dd-MMM-yyyy");
        // Each amount box is trimmed first. A blank box gives zero, so empty fields are saved as 0
        // rather than null.
        decimal tax = 0;
        decimal amtDisputedDemand = 0; decimal AmountofpenaltyDispute = 0; decimal Amountofpenalty = 0; decimal totaldisallowance = 0; decimal amtAdditionDisallowance = 0; decimal AmountofIncome = 0; decimal TotalAddition = 0;
        if (txtAmountofIncome.Text.Trim() != "") AmountofIncome = Convert.ToDecimal(txtAmountofIncome.Text);
        if (txtTotalAddition.Text.Trim() != "") TotalAddition = Convert.ToDecimal(txtTotalAddition.Text);
        if (txttotaldisallowance.Text.Trim() != "") totaldisallowance = Convert.ToDecimal(txttotaldisallowance.Text);
        if (AmountofAdditionDisallowance.Text.Trim() != "") amtAdditionDisallowance = Convert.ToDecimal(AmountofAdditionDisallowance.Text);
        if (AmountofDisputedDemand.Text.Trim() != "") amtDisputedDemand = Convert.ToDecimal(AmountofDisputedDemand.Text);
        if (txtAmountofpenalty.Text.Trim() != "") Amountofpenalty = Convert.ToDecimal(txtAmountofpenalty.Text);
        if (txtAmountofpenaltydisputed.Text.Trim() != "") AmountofpenaltyDispute = Convert.ToDecimal(txtAmountofpenaltydisputed.Text);
        if (txtTotaltaxpaid.Text.Trim() != "") tax = Convert.ToDecimal(txtTotaltaxpaid.Text);
        // The keys come from view state written on the first request, so a change in session
        // during editing does not redirect the save to another record.
        string srNo = Convert.ToString(ViewState["EditSrNo"]);
        string userId = Convert.ToString(ViewState["ITUserId"]);
        string assYear = Convert.ToString(ViewState["ITAssYear"]);
        string partyCode = Convert.ToString(ViewState["ItPartyCode"]);
        // Names in the tilde-joined list pair with the values by position, 67 of each. Adding a
        // parameter means inserting the name and the value at the same place. Both CreationDate
        // and FiledDate get today's date, oldnew gets 1 and FinYear gets 0. GetData1 to GetData3
        // get the three grid XML strings. Dateoffiling gets the reformatted filing date, while
        // Dateoffiling2 gets the raw box text.
        int result = dcn.ExecNonQry("usp_itf_Form35", "@SrNo~@UserId~@AssYear~@txtDesCommissioner~@partyName~@PartyACNo~@partyAss~@Appeal~@AppealDate~@AssessmentDate~@serviceDate~@section~@partyReturn~@partyNoReturn~@ReliefClaimed~@AppealA~@AppealB~@AppealC~@AppealD~@AppellantAddress~@PartyCode~@CreationDate~@FiledDate~@WordData~@PartyAYear~@oldnew~@FinYear~@TAN~@Authority~@yesno1~@Commissioner~@AppealNodate~@Assyear_finyear~@Authority2~@sectionSubsection~@DateofsuchOrder~@sectionSubsection2~@AmountofIncome~@TotalAddition~@totaldisallowance~@AmountofAdditionDisallowance~@AmountofDisputedDemand~@Amountofpenalty~@Amountofpenaltydisputed~@yesno2~@Ackno~@Dateoffiling~@Totaltaxpaid~@yesno3~@yesno4~@Yesnolistevidence~@listevidence~@groundsforcondonation~@GroundsofAppeal~@listofdocumentaryevidence~@issentemail~@phoneno~@email~@Partyaddress~@PartyFYear~@verifyName~@verifyplace~@verifyDate~@GetData1~@GetData2~@GetData3~@Dateoffiling2",
            srNo, userId, assYear, "", txtName.Text, txtPAN.Text, "", "", adt, ltd, fdt, txtSection.Text
            , "", "", "", "", "", "", "", txtAppAdd.Text, partyCode, DateTime.Now.Date, DateTime.Now.Date, stf
            , txtAssyr.Text, 1
           , 0, txtTAN.Text, txtIncometaxAuthority.Text, rdoyesno1.SelectedValue.ToString()
           , txtCommissioner.Text, txtAppealNodate.Text, txtAssyear_finyear.Text, txtAuthority2.Text, txtsectionSubsection.Text
           , sdt, txtsectionSubsection2.Text, AmountofIncome, TotalAddition, totaldisallowance, amtAdditionDisallowance
           , amtDisputedDemand, Amountofpenalty, AmountofpenaltyDispute, rdoyesno2.SelectedValue.ToString(), txtAckno.Text, cdt
           , tax, rdoyesno3.SelectedValue.ToString(), rdoyesno4.SelectedValue.ToString(), rdoYesnolistevidence.SelectedValue.ToString()
           , txtlistevidence.Text, txtgroundsforcondonation.Text, txtGroundsofAppeal.Text, txtlistofdocumentaryevidence.Text
           , rdosentemail.SelectedValue.ToString(), txtphoneno.Text, txtemail.Text, txtaddress.Text, txtfinyr.Text, txtverifyName.Text
           , txtverifyplace.Text, ldt, Cerate_xml(9), Cerate_xml(10), Cerate_xml(16), dt);
        // Only -1 is treated as failure. Any other result, zero included, counts as a successful
        // save and leads to the redirect.
        if (result != -1)
        {

            return true;
        }
        else
        {
            // The error text from the connection object is shown on the page, and the form stays
            // open for correction.
            LblResult.Text = dcn.LastError;
            return false;
        }
    }
}
