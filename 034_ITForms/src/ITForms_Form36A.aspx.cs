/*
 * Lets a user edit and save one Form 36A record: several text fields, a date, a bench name and a
 * rich-text document held in an FCKeditor control. Page_Load sends the user to Default.aspx unless
 * all four session keys are present; on the first request it copies them into hidden fields and
 * calls fillFormData. fillFormData loads the stored row, and when there is no row or its document
 * is empty, FillMasterData puts a fixed HTML template into the editor. SaveData, an event handler,
 * writes every field back through one stored procedure and then returns to Default.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class ITForms_Form36A : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    DataSet dst;
    /// <summary>
    /// Created on each request in Page_Load and used for both loading and saving.
    /// </summary>
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is turned off so that a reload or back navigation fetches the page again instead
        // of showing a stored copy of the form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);

        // This runs on every request and before the session check, so it also runs for requests
        // that are then redirected.
        frn.SetDateText(txtDate);

        // The first tab is made active on every request, postbacks included, so each postback
        // shows the first tab again.
        TabContainer1.ActiveTabIndex = 0;
        // All four keys are needed: the hidden fields and saveData both read them, and ToString on
        // a missing key would throw.
        if (Session["ITAssYear"] == null || Session["ITUserId"] == null || Session["EditSrNo"] == null || Session["ItPartyCode"] == null)
        {
            // The return makes sure none of the code below runs for a request that is being
            // redirected.
            Response.Redirect("Default.aspx");
            return;
        }
        // Page_Load runs before the save handler, so loading only on the first request keeps
        // stored values from overwriting the user's edits before saveData reads them.
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            // This runs for any serial number, including 0. When the lookup finds no row, only the
            // template is filled in.
            fillFormData();
        }
    }

    /// <summary>
    /// There are three outcomes. A row with a document shows it as stored. A row with an empty
    /// document gets its fields plus the template. No row gets only the template. If the dataset
    /// has no tables, nothing is filled and the editor keeps its default.
    /// </summary>
    private void fillFormData()
    {
        // This calls the same generic procedure used for other forms, with the table name
        // selecting the Form 36A master table. The keys come from the hidden fields set just
        // before.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode"
                                , new object[] { "tbl_itf_F36AMaster",HdnUserId.Value, HdnSrNo.Value,HdnPartyCode.Value});
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                // Values go into text boxes without HTML encoding, because the text box encodes
                // its own value when it renders. Convert.ToString turns DBNull into an empty
                // string.
                txtAppellant.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtAppellant"]);
                txtRespondent.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtRespondent"]);
                txt1.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt1"]);
                txt2.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt2"]);
                txt3.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt3"]);
                txt4.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt4"]);

                // The date is written only when it is non-blank; otherwise txtDate keeps whatever
                // frn.SetDateText put there earlier in this request.
                if (dst.Tables[0].Rows[0]["MEDate1"].ToString().Trim() != "")
                    txtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["MEDate1"]).ToString("dd-MMM-yyyy");
                txt6.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt6"]);
                txt7.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt7"]);
                // Column txt8 feeds the control named txt8p, and saveData writes txt8p back to
                // @txt8, so the two stay paired.
                txt8p.Text = Convert.ToString(dst.Tables[0].Rows[0]["txt8"]);

                // The stored HTML is used as it is. An empty value, including a DBNull column,
                // brings in the template so the user never starts from a blank document.
                FCKeditor1.Value = dst.Tables[0].Rows[0]["WordData"].ToString();
                if(FCKeditor1.Value=="")
                    FillMasterData();

                // The bench is upper-cased when loaded, and an empty bench leaves the text box as
                // the markup set it. Saving sends the text box back unchanged, so the stored bench
                // becomes upper-case after the next save.
                if (dst.Tables[0].Rows[0]["Bench"].ToString().Length > 0)
                {
                    txtbench.Text = dst.Tables[0].Rows[0]["Bench"].ToString().ToUpper();
                }
            }
            else
            {
                FillMasterData();
            }
        }
    }

    /// <summary>
    /// Builds a whole HTML document in word-processor format as one string and puts it in the
    /// editor, replacing any current content. The pieces are concatenated with no separator, so any
    /// whitespace needed between tags or attributes has to be inside the literals themselves.
    /// Nothing is read from the database or the form, so every call produces the same text.
    /// </summary>
    protected void FillMasterData()
    {
        string easycode = "";

        // The root element declares the o: and w: namespace prefixes that the property and
        // settings elements below rely on.
        easycode = "<html xmlns:o='urn:schemas-microsoft-com:office:office'";
        easycode = easycode + "xmlns:w='urn:schemas-microsoft-com:office:word'";
        easycode = easycode + "xmlns='http://www.w3.org/TR/REC-html40'>";

        easycode = easycode + "<head>";
        easycode = easycode + "<meta http-equiv=Content-Type content='text/html; charset=windows-1252'>";
        easycode = easycode + "<meta name=ProgId content=Word.Document>";
        easycode = easycode + "<meta name=Generator content='Microsoft Word 11'>";
        easycode = easycode + "<meta name=Originator content='Microsoft Word 11'>";
        easycode = easycode + "<link rel=File-List href='f35_files/filelist.xml'>";
        easycode = easycode + "<title>Grounds of appeal </title>";
        // Document properties and word-processor settings sit inside conditional comments.
        // Browsers and the editor treat them as plain comments, while an application that
        // understands the condition reads them.
        easycode = easycode + "<!--[if gte mso 9]><xml>";
        easycode = easycode + "<o:DocumentProperties>";
        easycode = easycode + "<o:Author>jdoe</o:Author>";
        easycode = easycode + "<o:LastAuthor>jdoe</o:LastAuthor>";
        easycode = easycode + "<o:Revision>1</o:Revision>";
        easycode = easycode + "<o:TotalTime>0</o:TotalTime>";
        easycode = easycode + "<o:Created>2009-12-18T09:09:00Z</o:Created>";
        easycode = easycode + "<o:LastSaved>2009-12-18T09:09:00Z</o:LastSaved>";
        easycode = easycode + "<o:Pages>1</o:Pages>";
        easycode = easycode + "<o:Words>41</o:Words>";
        easycode = easycode + "<o:Characters>236</o:Characters>";
        easycode = easycode + "<o:Company>exampleco</o:Company>";
        easycode = easycode + "<o:Lines>1</o:Lines>";
        easycode = easycode + "<o:Paragraphs>1</o:Paragraphs>";
        easycode = easycode + "<o:CharactersWithSpaces>276</o:CharactersWithSpaces>";
        easycode = easycode + "<o:Version>11.9999</o:Version>";
        easycode = easycode + "</o:DocumentProperties>";
        easycode = easycode + "</xml><![endif]--><!--[if gte mso 9]><xml>";
        easycode = easycode + "<w:WordDocument>";
        easycode = easycode + "<w:SpellingState>Clean</w:SpellingState>";
        easycode = easycode + "<w:GrammarState>Clean</w:GrammarState>";
        easycode = easycode + "<w:PunctuationKerning/>";
        easycode = easycode + "<w:ValidateAgainstSchemas/>";
        easycode = easycode + "<w:SaveIfXMLInvalid>false</w:SaveIfXMLInvalid>";
        easycode = easycode + "<w:IgnoreMixedContent>false</w:IgnoreMixedContent>";
        easycode = easycode + "<w:AlwaysShowPlaceholderText>false</w:AlwaysShowPlaceholderText>";
        easycode = easycode + "<w:Compatibility>";
        easycode = easycode + "<w:BreakWrappedTables/>";
        easycode = easycode + "<w:SnapToGridInCell/>";
        easycode = easycode + "<w:WrapTextWithPunct/>";
        easycode = easycode + "<w:UseAsianBreakRules/>";
        easycode = easycode + "<w:DontGrowAutofit/>";
        easycode = easycode + "</w:Compatibility>";
        easycode = easycode + "<w:BrowserLevel>MicrosoftInternetExplorer4</w:BrowserLevel>";
        easycode = easycode + "</w:WordDocument>";
        easycode = easycode + "</xml><![endif]--><!--[if gte mso 9]><xml>";
        easycode = easycode + "<w:LatentStyles DefLockedState='false' LatentStyleCount='156'>";
        easycode = easycode + "</w:LatentStyles>";
        easycode = easycode + "</xml><![endif]-->";
        // The style rules are wrapped in an HTML comment inside the style element. The classes
        // defined here (MsoNormal, MsoTitle, h2, h4, SpellE, Section1) are the ones the body
        // markup below uses.
        easycode = easycode + "<style>";
        easycode = easycode + "<!--";
        easycode = easycode + "/* Style Definitions */";
        easycode = easycode + "p.MsoNormal, li.MsoNormal, div.MsoNormal";
        easycode = easycode + "{mso-style-parent:'';";
        easycode = easycode + "margin:0in;";
        easycode = easycode + "margin-bottom:.0001pt;";
        easycode = easycode + "mso-pagination:widow-orphan;";
        easycode = easycode + "mso-layout-grid-align:none;";
        easycode = easycode + "punctuation-wrap:simple;";
        easycode = easycode + "text-autospace:none;";
        easycode = easycode + "font-size:10.0pt;";
        easycode = easycode + "font-family:'Times New Roman';";
        easycode = easycode + "mso-fareast-font-family:'Times New Roman';}";
        easycode = easycode + "h2";
        easycode = easycode + "{mso-style-next:Normal;";
        easycode = easycode + "margin:0in;";
        easycode = easycode + "margin-bottom:.0001pt;";
        easycode = easycode + "text-align:right;";
        easycode = easycode + "mso-pagination:widow-orphan;";
        easycode = easycode + "page-break-after:avoid;";
        easycode = easycode + "mso-outline-level:2;";
        easycode = easycode + "mso-layout-grid-align:none;";
        easycode = easycode + "punctuation-wrap:simple;";
        easycode = easycode + "text-autospace:none;";
        easycode = easycode + "font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;";
        easycode = easycode + "font-family:Arial;";
        easycode = easycode + "mso-bidi-font-family:'Times New Roman';";
        easycode = easycode + "font-weight:normal;}";
        easycode = easycode + "p.MsoTitle, li.MsoTitle, div.MsoTitle";
        easycode = easycode + "{margin:0in;";
        easycode = easycode + "margin-bottom:.0001pt;";
        easycode = easycode + "text-align:center;";
        easycode = easycode + "mso-pagination:widow-orphan;";
        easycode = easycode + "mso-layout-grid-align:none;";
        easycode = easycode + "punctuation-wrap:simple;";
        easycode = easycode + "text-autospace:none;";
        easycode = easycode + "font-size:14.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;";
        easycode = easycode + "font-family:'Times New Roman';";
        easycode = easycode + "mso-fareast-font-family:'Times New Roman';";
        easycode = easycode + "font-weight:bold;";
        easycode = easycode + "mso-bidi-font-weight:normal;}";
        easycode = easycode + "h4";
        easycode = easycode + "{mso-style-next:Normal;";
        easycode = easycode + "margin:0in;";
        easycode = easycode + "margin-bottom:.0001pt;";
        easycode = easycode + "text-align:justify;";
        easycode = easycode + "text-indent:22.5pt;";
        easycode = easycode + "mso-pagination:widow-orphan;";
        easycode = easycode + "page-break-after:avoid;";
        easycode = easycode + "mso-outline-level:4;";
        easycode = easycode + "mso-layout-grid-align:none;";
        easycode = easycode + "punctuation-wrap:simple;";
        easycode = easycode + "text-autospace:none;";
        easycode = easycode + "font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;";
        easycode = easycode + "font-family:Arial;";
        easycode = easycode + "mso-bidi-font-family:'Times New Roman';";
        easycode = easycode + "font-weight:normal;}";
        easycode = easycode + "p.MsoTitle, li.MsoTitle, div.MsoTitle";
        easycode = easycode + "{margin:0in;";
        easycode = easycode + "margin-bottom:.0001pt;";
        easycode = easycode + "text-align:center;";
        easycode = easycode + "mso-pagination:widow-orphan;";
        easycode = easycode + "mso-layout-grid-align:none;";
        easycode = easycode + "punctuation-wrap:simple;";
        easycode = easycode + "text-autospace:none;";
        easycode = easycode + "font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;";
        easycode = easycode + "font-family:'Times New Roman';";
        easycode = easycode + "mso-fareast-font-family:'Times New Roman';";
        easycode = easycode + "font-weight:bold;";
        easycode = easycode + "mso-bidi-font-weight:normal;}";
        easycode = easycode + "span.SpellE";
        easycode = easycode + "{mso-style-name:'';";
        easycode = easycode + "mso-spl-e:yes;}";
        // The Section1 page rule sets a letter-size page and its margins, and div.Section1 applies
        // that rule to the wrapper div around the body content.
        easycode = easycode + "@page Section1";
        easycode = easycode + "{size:8.5in 11.0in;";
        easycode = easycode + "margin:50.85pt 1.25in 1.0in 1.0in;";
        easycode = easycode + "mso-header-margin:.5in;";
        easycode = easycode + "mso-footer-margin:.5in;";
        easycode = easycode + "mso-paper-source:0;}";
        easycode = easycode + "div.Section1";
        easycode = easycode + "{page:Section1;}";
        easycode = easycode + "-->";
        easycode = easycode + "</style>";
        // The table style sits in its own conditional block, so only an application that reads
        // that condition applies it to the signature tables.
        easycode = easycode + "<!--[if gte mso 10]>";
        easycode = easycode + "<style>";
        easycode = easycode + "/* Style Definitions */";
        easycode = easycode + "table.MsoNormalTable";
        easycode = easycode + "{mso-style-name:'Table Normal';";
        easycode = easycode + "mso-tstyle-rowband-size:0;";
        easycode = easycode + "mso-tstyle-colband-size:0;";
        easycode = easycode + "mso-style-noshow:yes;";
        easycode = easycode + "mso-style-parent:'';";
        easycode = easycode + "mso-padding-alt:0in 5.4pt 0in 5.4pt;";
        easycode = easycode + "mso-para-margin:0in;";
        easycode = easycode + "mso-para-margin-bottom:.0001pt;";
        easycode = easycode + "mso-pagination:widow-orphan;";
        easycode = easycode + "font-size:10.0pt;";
        easycode = easycode + "font-family:'Times New Roman';";
        easycode = easycode + "mso-ansi-language:#0400;";
        easycode = easycode + "mso-fareast-language:#0400;";
        easycode = easycode + "mso-bidi-language:#0400;}";
        easycode = easycode + "</style>";
        easycode = easycode + "<![endif]-->";
        easycode = easycode + "</head>";
        easycode = easycode + "<body lang=EN-US style='tab-interval:.5in'>";
        easycode = easycode + "<div class=Section1>";
        // The body opens with a centred title, followed by empty paragraphs (&nbsp; inside o:p)
        // that serve as blank lines for the user to type the grounds into.
        easycode = easycode + "<p class=MsoTitle style='text-align:center'><span style='font-size:12.0pt;mso-bidi-font-size:10.0pt;";
        easycode = easycode + "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Grounds of cross-objections<o:p></o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        // This is a borderless two-row table: the left column holds the representative's
        // signature, and the right column, aligned right, holds the appellant's.
        easycode = easycode + "<table class=MsoNormalTable border=0 cellspacing=0 cellpadding=0 ";
        easycode = easycode + "style='border-collapse:collapse;border:none;mso-border-alt:solid windowtext .75pt;";
        easycode = easycode + "mso-padding-alt:0in 5.4pt 0in 5.4pt;mso-border-insideh:.75pt solid windowtext;";
        easycode = easycode + "mso-border-insidev:.75pt solid windowtext'>";
        easycode = easycode + "<tr>";
        easycode = easycode + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        easycode = easycode + "<h2 align=left style='text-align:left'>Signed</h2>";
        easycode = easycode + "</td>";
        easycode = easycode + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        easycode = easycode + "<h2>Signed</h2>";
        easycode = easycode + "</td>";
        easycode = easycode + "</tr>";
        easycode = easycode + "<tr style='mso-yfti-lastrow:yes'>";
        easycode = easycode + "<td width=307 valign=top style='width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        easycode = easycode + "<h2 align=left style='text-align:left'>(<span class=SpellE>Authorised</span>";
        easycode = easycode + "representative, if any)</h2></td>";
        easycode = easycode + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        easycode = easycode + "<h2>(Appellant)</h2></td></tr></table>";

        easycode = easycode + "<h2><o:p>&nbsp;</o:p></h2>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        // The verification section follows: a centred title, a declaration paragraph, a date line
        // and a single signature.
        easycode = easycode + "<p class=MsoTitle  style='text-align:center'><span style='font-size:12.0pt;mso-bidi-font-size:10.0pt;";
        easycode = easycode + "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Verification<o:p></o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        // [NAME] here and [DAYOF] below are literal text. Nothing in this file replaces them, so
        // they appear as written until the user edits them in the editor.
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>I,";
        easycode = easycode + "[NAME], the appellant, do hereby declare that what is stated above is true to ";
        easycode = easycode + "the best of my information and belief.<o:p></o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<h4>Verified today the [DAYOF]</h4>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
        // The last table has an empty left cell, so its single Signed line falls in the right
        // column.
        easycode = easycode + "<table class=MsoNormalTable border=0 cellspacing=0 cellpadding=0 ";
        easycode = easycode + "style='border-collapse:collapse;border:none;mso-border-alt:solid windowtext .75pt;";
        easycode = easycode + "mso-padding-alt:0in 5.4pt 0in 5.4pt;mso-border-insideh:.75pt solid windowtext;";
        easycode = easycode + "mso-border-insidev:.75pt solid windowtext'>";

        easycode = easycode + "<tr style='mso-yfti-lastrow:yes'>";
        easycode = easycode + "<td width=307 valign=top style='width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        easycode = easycode + "</td>";
        easycode = easycode + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
        easycode = easycode + "<h2>Signed</h2></td></tr></table>";

        easycode = easycode + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
        easycode = easycode + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

        easycode = easycode + "<p class=MsoNormal><o:p>&nbsp;</o:p></p>";

        easycode = easycode + "</div>";
        easycode = easycode + "</body>";

        easycode = easycode + "</html>";

        // fillFormData calls this only when no stored document exists, so a saved document is
        // never replaced on load.
        FCKeditor1.Value = easycode;

    }


    /// <summary>
    /// The user leaves the page after every save. If saveData throws, the redirect does not happen.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }

    private void saveData()
    {
        string strFCKeditor = "";
        strFCKeditor = FCKeditor1.Value;

        // An empty date is sent as null. Otherwise the text is parsed with the current culture and
        // reformatted as dd-MMM-yyyy, so an entry that cannot be parsed makes Convert.ToDateTime
        // throw before anything is saved.
        string spdate = txtDate.Text;
        if (spdate == "")
            spdate = null;
        else
            spdate = Convert.ToDateTime(spdate).ToString("dd-MMM-yyyy");

        // The assessment year comes from the hidden field, but user, serial number and party are
        // read from session again, so session must still hold them at save time. Both the creation
        // and filing dates are set to today's date, with no time part, on every save.
        dcn.ExecNonQry("usp_itf_F36AMaster", "@AssYear~@UserId~@SrNo~@PartyCode~@CreationDate~@FilingDate~@txt1~@txt2~@txt3~@txt4~@MEDate1~@txt7~@txt8~@txt6~@txtAppellant~@txtRespondent~@WordData~@Bench"
                    , new object[]{HdnAssYear.Value, Session["ITUserId"].ToString(), Session["EditSrNo"].ToString(), Session["ItPartyCode"].ToString(),
                        DateTime.Now.Date, DateTime.Now.Date,
                        txt1.Text, txt2.Text, txt3.Text, txt4.Text,
                        spdate, txt7.Text, txt8p.Text, txt6.Text,
                        txtAppellant.Text, txtRespondent.Text,strFCKeditor,txtbench.Text} );
    }
}
