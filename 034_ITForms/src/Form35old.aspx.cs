/*
 * Edit page for a Form 35 appeal record. On first load it either reloads a saved form by serial
 * number or pre-fills a new one from party master data and a rich-text template. On save it sends
 * every field to one stored procedure. Session values are copied into hidden fields on first load,
 * and later postbacks read them from those fields. The editor content comes from the saved
 * WordData column, or from the HTML template built in FillFck when that column is empty or the
 * form is new.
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
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.IO;
using System.Collections.Generic;
public partial class ITForms_Form35old : System.Web.UI.Page
{
    string constrs;
    /// <summary>
    /// Holds the result of the last FillDataset call; FillMasterData and fillFormData each
    /// overwrite it, so its contents mean something only inside the method that just filled it.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Both connections are rebuilt in Page_Load on every request before any handler runs. dcn
    /// serves the deductor lookup, loading by serial number and saving; dcm is used only for the
    /// DeductorDetail query.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;
    /// <summary>
    /// Created with each page instance and used only to set up the three date text boxes.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Set on every request, postbacks included, so form pages are not served from cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // Runs on every request, not just the first load, for the three date boxes that saveData
        // later parses.
        frn.SetDateText(txtAppealDate);
        frn.SetDateText(txtAssDate);
        frn.SetDateText(txtserDt);
        txtAssyr.Attributes.Add("onkeyup", "return check_Amt_keypress(event)");
        if (!IsPostBack)
        {
            // Resets to the first tab only on the first load, not on postbacks.
            TabContainer1.ActiveTabIndex = 0;
            // All four session keys must be present; if any is missing the user is sent back to
            // Default.aspx before any field is touched.
            if (Session["ITAssYear"] == null || Session["ITUserId"] == null || Session["EditSrNo"] == null || Session["ItPartyCode"] == null)
            {
                Response.Redirect("Default.aspx");
                return;
            }
            // This block runs only on the first load, so the session values are copied into hidden
            // fields that later postbacks such as SaveData read from the page itself.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            // A positive serial number opens an existing record for editing; zero or negative
            // starts a new form from master data. A non-numeric value makes Convert.ToInt32 throw.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                fillFormData();
            }
            else
            {
                FillMasterData();

            }
        }

    }
    /// <summary>
    /// Pre-fills a new form in four steps. Name and PAN come from the deductor row, and the PAN is
    /// replaced by paccno when DeductorDetail returns a row. The editor then gets the blank
    /// template. Finally the address is looked up and appended to the name.
    /// </summary>
    private void FillMasterData()
    {
        string strName = "";
        // FillDeductorFromArray returns one row for the party code and user; its Prefix, Name and
        // Pan columns seed the form.
        DataRow oDeductor = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

        // Prefix and name are joined by one space; the address is added below them at the end of
        // the method.
        strName = Convert.ToString(oDeductor["Prefix"]) + " " + Convert.ToString(oDeductor["Name"]);
        txtPAN.Text = Convert.ToString(oDeductor["Pan"]);
        // Builds the assessment-year label from the year and the next year's last digits: 2009
        // gives 2009 + 1 - 2000 = 10, so "2009-10", while 2005 gives "2005-6".
        txtAssyr.Text = HdnAssYear.Value.ToString() + "-" + Convert.ToInt32(Convert.ToInt32(HdnAssYear.Value) + 1 - 2000).ToString();

        // A row here overrides the PAN taken from the deductor row; with no table or no row, the
        // earlier value stays.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dst.Tables[0].Rows[0];
                txtPAN.Text = dr["paccno"].ToString();
            }
        }

        FillFck();
        CalriMex.Pridedor oCompu = new CalriMex.Pridedor();
        // oDeductor is reused for the address row. When it is null, txtAppAdd keeps its existing
        // text, which is empty on a first load.
        oDeductor = oCompu.GetClientDetailAddressDro(HdnPartyCode.Value);
        if (oDeductor != null)
            txtAppAdd.Text = Convert.ToString(oDeductor["FullAddress"]);
        // Joins name and address with a carriage return (char 13); if no address was found, the
        // name simply ends with that character.
        strName = strName + Convert.ToString(Convert.ToChar(13)) + txtAppAdd.Text; 
        txtName.Text = strName;
    }
    /// <summary>
    /// Builds a complete word-processor style HTML document as one string and puts it into
    /// FCKeditor1, replacing whatever the editor held. The head carries document properties, an 8.5
    /// by 11 inch page setup and paragraph styles. The body holds headings for the statement of
    /// facts and grounds of appeal, a signed line, a verification paragraph and a two-column place,
    /// date and signature table.
    /// </summary>
    protected void FillFck()
    {
        string retval = "";
        retval = "<html xmlns:o='urn:schemas-microsoft-com:office:office'";
        retval += "xmlns:w='urn:schemas-microsoft-com:office:word'";
        retval += "xmlns='http://www.w3.org/TR/REC-html40'>";

        retval += "<head>";
        retval += "<meta http-equiv=Content-Type content='text/html; charset=windows-1252'>";
        retval += "<meta name=ProgId content=Word.Document>";
        retval += "<meta name=Generator content='Microsoft Word 11'>";
        retval += "<meta name=Originator content='Microsoft Word 11'>";
        retval += "<link rel=File-List href='f35_files/filelist.xml'>";
        retval += "<title>Statement of Facts</title>";
        // Conditional comments of this kind are read by office-document renderers at or above the
        // stated version; browsers treat them as ordinary HTML comments.
        retval += "<!--[if gte mso 9]><xml>";
        retval += "<o:DocumentProperties>";
        retval += "<o:Author>docwriter</o:Author>";
        retval += "<o:LastAuthor>docwriter</o:LastAuthor>";
        retval += "<o:Revision>1</o:Revision>";
        retval += "<o:TotalTime>0</o:TotalTime>";
        retval += "<o:Created>2009-12-18T09:09:00Z</o:Created>";
        retval += "<o:LastSaved>2009-12-18T09:09:00Z</o:LastSaved>";
        retval += "<o:Pages>1</o:Pages>";
        retval += "<o:Words>41</o:Words>";
        retval += "<o:Characters>236</o:Characters>";
        retval += "<o:Company>cytanex</o:Company>";
        retval += "<o:Lines>1</o:Lines>";
        retval += "<o:Paragraphs>1</o:Paragraphs>";
        retval += "<o:CharactersWithSpaces>276</o:CharactersWithSpaces>";
        retval += "<o:Version>11.9999</o:Version>";
        retval += "</o:DocumentProperties>";
        retval += "</xml><![endif]--><!--[if gte mso 9]><xml>";
        retval += "<w:WordDocument>";
        retval += "<w:SpellingState>Clean</w:SpellingState>";
        retval += "<w:GrammarState>Clean</w:GrammarState>";
        retval += "<w:PunctuationKerning/>";
        retval += "<w:ValidateAgainstSchemas/>";
        retval += "<w:SaveIfXMLInvalid>false</w:SaveIfXMLInvalid>";
        retval += "<w:IgnoreMixedContent>false</w:IgnoreMixedContent>";
        retval += "<w:AlwaysShowPlaceholderText>false</w:AlwaysShowPlaceholderText>";
        retval += "<w:Compatibility>";
        retval += "<w:BreakWrappedTables/>";
        retval += "<w:SnapToGridInCell/>";
        retval += "<w:WrapTextWithPunct/>";
        retval += "<w:UseAsianBreakRules/>";
        retval += "<w:DontGrowAutofit/>";
        retval += "</w:Compatibility>";
        retval += "<w:BrowserLevel>MicrosoftInternetExplorer4</w:BrowserLevel>";
        retval += "</w:WordDocument>";
        retval += "</xml><![endif]--><!--[if gte mso 9]><xml>";
        retval += "<w:LatentStyles DefLockedState='false' LatentStyleCount='156'>";
        retval += "</w:LatentStyles>";
        retval += "</xml><![endif]-->";
        retval += "<style>";
        retval += "<!--";
        retval += "/* Style Definitions */";
        retval += "p.MsoNormal, li.MsoNormal, div.MsoNormal";
        retval += "{mso-style-parent:'';";
        retval += "margin:0in;";
        retval += "margin-bottom:.0001pt;";
        retval += "mso-pagination:widow-orphan;";
        retval += "mso-layout-grid-align:none;";
        retval += "punctuation-wrap:simple;";
        retval += "text-autospace:none;";
        retval += "font-size:10.0pt;";
        retval += "font-family:'Times New Roman';";
        retval += "mso-fareast-font-family:'Times New Roman';}";
        retval += "h2";
        retval += "{mso-style-next:Normal;";
        retval += "margin:0in;";
        retval += "margin-bottom:.0001pt;";
        retval += "text-align:right;";
        retval += "mso-pagination:widow-orphan;";
        retval += "page-break-after:avoid;";
        retval += "mso-outline-level:2;";
        retval += "mso-layout-grid-align:none;";
        retval += "punctuation-wrap:simple;";
        retval += "text-autospace:none;";
        retval += "font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;";
        retval += "font-family:Arial;";
        retval += "mso-bidi-font-family:'Times New Roman';";
        retval += "font-weight:normal;}";
        retval += "p.MsoTitle, li.MsoTitle, div.MsoTitle";
        retval += "{margin:0in;";
        retval += "margin-bottom:.0001pt;";
        retval += "text-align:center;";
        retval += "mso-pagination:widow-orphan;";
        retval += "mso-layout-grid-align:none;";
        retval += "punctuation-wrap:simple;";
        retval += "text-autospace:none;";
        retval += "font-size:14.0pt;";
        retval += "mso-bidi-font-size:10.0pt;";
        retval += "font-family:'Times New Roman';";
        retval += "mso-fareast-font-family:'Times New Roman';";
        retval += "font-weight:bold;";
        retval += "mso-bidi-font-weight:normal;}";
        // Section1 defines page size and margins; the div with class Section1 in the body applies
        // them to the whole content.
        retval += "@page Section1";
        retval += "{size:8.5in 11.0in;";
        retval += "margin:50.85pt 1.25in 1.0in 1.0in;";
        retval += "mso-header-margin:.5in;";
        retval += "mso-footer-margin:.5in;";
        retval += "mso-paper-source:0;}";
        retval += "div.Section1";
        retval += "{page:Section1;}";
        retval += "-->";
        retval += "</style>";
        retval += "<!--[if gte mso 10]>";
        retval += "<style>";
        retval += "/* Style Definitions */";
        retval += "table.MsoNormalTable";
        retval += "{mso-style-name:'Table Normal';";
        retval += "mso-tstyle-rowband-size:0;";
        retval += "mso-tstyle-colband-size:0;";
        retval += "mso-style-noshow:yes;";
        retval += "mso-style-parent:'';";
        retval += "mso-padding-alt:0in 5.4pt 0in 5.4pt;";
        retval += "mso-para-margin:0in;";
        retval += "mso-para-margin-bottom:.0001pt;";
        retval += "mso-pagination:widow-orphan;";
        retval += "font-size:10.0pt;";
        retval += "font-family:'Times New Roman';";
        retval += "mso-ansi-language:#0400;";
        retval += "mso-fareast-language:#0400;";
        retval += "mso-bidi-language:#0400;}";
        retval += "</style>";
        retval += "<![endif]-->";
        retval += "</head>";

        retval += "<body lang=EN-US style='tab-interval:.5in'>";

        retval += "<div class=Section1>";

        // The body's empty MsoTitle and MsoNormal paragraphs holding only a non-breaking space act
        // as blank spacer lines between the sections.
        retval += "<p class=MsoTitle style='text-align:center'><span style='font-size:13.0pt;mso-bidi-font-size:10.0pt;";
        retval += "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Statement of Facts</span><span ";
        retval += "style='font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p></o:p></span></p>";

        retval += "<p class=MsoTitle style='text-align:justify'><span style='font-family:Arial;";
        retval += "mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoTitle style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoTitle style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoTitle style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoTitle align=left style='text-align:left'><span style='font-size:";
        retval += "12.0pt;mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman';";
        retval += "font-weight:normal'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoTitle  style='text-align:center'><span style='font-size:13.0pt;mso-bidi-font-size:10.0pt;";
        retval += "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Grounds of Appeal<o:p></o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:right'><span style='text-align:right;font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>Signed<o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal align=right style='text-align:right'><span style='font-size:";
        retval += "12.0pt;mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>(Appellant)<o:p></o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoTitle style='text-align:center'><span style='font-size:12.0pt;mso-bidi-font-size:10.0pt;";
        retval += "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Form of verification<o:p></o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        // [NAME] is written literally into the text, as are [PLACE] and [DATE] in the table below.
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>I,";
        retval += "[NAME] the appellant, do hereby declare that what is stated above is true to";
        retval += "the best of my information and belief.<o:p></o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        // Borderless two-column table: the left column holds place and date, the right holds the
        // Signature and Status of appellant captions, with empty paragraphs as spacers.
        retval += "<table class=MsoNormalTable border=0 cellspacing=0 cellpadding=0 ";
        retval += "style='border-collapse:collapse;border:none;mso-border-alt:solid windowtext .75pt;";
        retval += "mso-padding-alt:0in 5.4pt 0in 5.4pt;mso-border-insideh:.75pt solid windowtext;";
        retval += "mso-border-insidev:.75pt solid windowtext'>";
        retval += "<tr style='mso-yfti-irow:0;mso-yfti-firstrow:yes'>";
        retval += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>Place:[PLACE]<o:p></o:p></span></p>";
        retval += "</td>";
        retval += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        retval += "</td>";
        retval += "</tr>";
        retval += "<tr style='mso-yfti-irow:1'>";
        retval += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>Date:[DATE]<o:p></o:p></span></p>";
        retval += "</td>";
        retval += "<td width=295 valign=top style='text-align:right;width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "Signature";
        retval += "</td>";
        retval += "</tr>";
        retval += "<tr style='mso-yfti-irow:2'>";
        retval += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        retval += "</td>";
        retval += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "<h2><o:p>&nbsp;</o:p></h2>";
        retval += "</td>";
        retval += "</tr>";
        retval += "<tr style='mso-yfti-irow:3;mso-yfti-lastrow:yes'>";
        retval += "<td width=295 valign=top style='width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        retval += "</td>";
        retval += "<td width=295 valign=top style='text-align:right;width:221.4pt;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        retval += "Status of appellant";
        retval += "</td>";
        retval += "</tr>";
        retval += "</table>";

        retval += "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        retval += "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        retval += "<p class=MsoNormal><o:p>&nbsp;</o:p></p>";

        retval += "</div>";

        retval += "</body>";

        retval += "</html>";
        // Overwrites the editor content; fillFormData calls this only when the stored content is
        // empty.
        FCKeditor1.Value = retval;
    }
    /// <summary>
    /// Loads the saved form for the user, serial number and party from usp_itf_GetFormData.
    /// Parameter names are passed as one tilde-separated string, with values in the same order.
    /// Only the first row of the first table is read.
    /// </summary>
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form35", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // An empty stored year falls back to the same computed label FillMasterData uses,
                // so 2009 becomes "2009-10".
                if (dst.Tables[0].Rows[0]["PartyAYear"].ToString().Length == 0)
                    txtAssyr.Text = HdnAssYear.Value + "-" + Convert.ToInt32(Convert.ToInt32(HdnAssYear.Value) + 1 - 2000).ToString(); 
                else
                    txtAssyr.Text = Convert.ToString(dst.Tables[0].Rows[0]["PartyAYear"]);
                // txtDesCom is read and written through Value rather than Text, here and in
                // saveData.
                txtDesCom.Value = Convert.ToString(dst.Tables[0].Rows[0]["txtDesCommissioner"]);
                // Unlike FillMasterData, name, PAN and address come straight from the saved row,
                // so later changes to party master data are not reflected here.
                txtName.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyName"]);
                txtPAN.Text = Convert.ToString(dst.Tables[0].Rows[0]["PartyACNo"]);
                txtPartAssess.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyAss"]);
                txtAppeal.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appeal"]);
                txtSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["section"]);
                txtPartiReturn.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyReturn"]);
                txtpartiNoReturn.Text = Convert.ToString(dst.Tables[0].Rows[0]["partyNoReturn"]);
                txtRelClaimed.Text = Convert.ToString(dst.Tables[0].Rows[0]["ReliefClaimed"]);
                txtAppealA.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealA"]);
                txtAppealB.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealB"]);
                txtAppealC.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealC"]);
                txtAppealD.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealD"]);

                txtAppAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppellantAddress"]);
                // Stored editor HTML; a null column gives an empty string, which triggers the
                // template fallback below.
                FCKeditor1.Value = dst.Tables[0].Rows[0]["WordData"].ToString();
                // Each date is converted only when its text is non-blank, so null columns leave
                // the box unchanged. Set values are shown as day, three-letter month and
                // four-digit year, the same format saveData sends back.
                if ((dst.Tables[0].Rows[0]["AppealDate"]).ToString().Trim() != "")
                    txtAppealDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AppealDate"]).ToString("dd-MMM-yyyy");
                if ((dst.Tables[0].Rows[0]["AssessmentDate"]).ToString().Trim() != "")
                    txtAssDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["AssessmentDate"]).ToString("dd-MMM-yyyy");
                if ((dst.Tables[0].Rows[0]["serviceDate"]).ToString().Trim() != "")
                    txtserDt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["serviceDate"]).ToString("dd-MMM-yyyy");

            }
        }
        // Also reached when no row was found: the editor still gets the blank template, but the
        // other fields stay unfilled.
        if (FCKeditor1.Value == "")
            FillFck();
    }

    /// <summary>
    /// Save button handler. On success the user returns to Default.aspx; on failure the page stays
    /// and shows the error text set by saveData.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        if (saveData())
            Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Sends every field to usp_itf_Form35 in one call and reports whether the call returned
    /// something other than -1.
    /// </summary>
    private bool saveData()
    {
        string strWordDt = "";
        strWordDt = FCKeditor1.Value;

        string dtAppealDate = txtAppealDate.Text;
        string dtAssDate = txtAssDate.Text;
        string dtserDate = txtserDt.Text;
        // Blank dates are sent as null. Others are parsed with Convert.ToDateTime under the
        // current culture and re-emitted as dd-MMM-yyyy, so text that will not parse throws a
        // FormatException that this method does not catch.
        if (dtAppealDate == "") dtAppealDate = null; else dtAppealDate = Convert.ToDateTime(dtAppealDate).ToString("dd-MMM-yyyy");
        if (dtAssDate == "") dtAssDate = null; else dtAssDate = Convert.ToDateTime(dtAssDate).ToString("dd-MMM-yyyy");
        if (dtserDate == "") dtserDate = null; else dtserDate = Convert.ToDateTime(dtserDate).ToString("dd-MMM-yyyy");

        // Names and values are matched by position, 25 of each, so adding, removing or reordering
        // a parameter needs the same change in both lists. SrNo goes as is, whether 0 for a new
        // form or an existing number. CreationDate and FiledDate both receive today's date with
        // the time cut off.
        int intRes = dcn.ExecNonQry("usp_itf_Form35",
                                        "@SrNo~@UserId~@AssYear~@txtDesCommissioner~@partyName~@PartyACNo~@partyAss~@Appeal~@AppealDate~" +
                                        "@AssessmentDate~@serviceDate~@section~@partyReturn~@partyNoReturn~@ReliefClaimed~@AppealA~@AppealB~@AppealC~" +
                                        "@AppealD~@AppellantAddress~@PartyCode~@CreationDate~@FiledDate~@WordData~@PartyAYear",
                                        HdnSrNo.Value, HdnUserId.Value, 
                                        HdnAssYear.Value, 
                                        txtDesCom.Value, 
                                        txtName.Text, 
                                        txtPAN.Text, 
                                        txtPartAssess.Text,
                                        txtAppeal.Text, 
                                        dtAppealDate, 
                                        dtAssDate, 
                                        dtserDate, 
                                        txtSection.Text, 
                                        txtPartiReturn.Text,  
                                        txtpartiNoReturn.Text, 
                                        txtRelClaimed.Text, 
                                        txtAppealA.Text, 
                                        txtAppealB.Text, 
                                        txtAppealC.Text,
                                        txtAppealD.Text, 
                                        txtAppAdd.Text,
                                        HdnPartyCode.Value, DateTime.Now.Date, DateTime.Now.Date,strWordDt,txtAssyr.Text
                                       );


        // Only -1 is treated as failure; any other result, including 0, counts as saved.
        if (intRes != -1)
            return true;

        // Shows the connection's last error text and returns false, so SaveData does not redirect.
        LblResult.Text = dcn.LastError;
        return false;

    }
}
