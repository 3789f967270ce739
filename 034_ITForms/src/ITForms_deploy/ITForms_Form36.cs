/*
 * Backs a page whose tabbed text fields and rich-text editor hold the parts of an appeal document.
 * On the first request, Page_Load copies four keys from session (ITAssYear, ITUserId, EditSrNo and
 * ItPartyCode) into hidden fields and view state. It then calls fillFormData, which reads the
 * saved row and copies its columns into the controls. When there is no row or no saved editor
 * text, FillMasterData puts a fixed Word-style HTML template into the editor instead. On a
 * postback, the save button runs SaveData, which sends every control value plus the view-state
 * keys to a stored procedure through saveData and redirects only if that call raised no error.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Profile;
using System.Web.Configuration;



namespace ITForms_deploy
{
    public partial class ITForms_Form36 : System.Web.UI.Page
    {
        private string constrs;
        /// <summary>
        /// Holds the dataset from the most recent fillFormData call; it is replaced on each call
        /// and read only inside that method.
        /// </summary>
        private DataSet dst;
        /// <summary>
        /// Created along with the page object, so each request gets its own instance.
        /// </summary>
        private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

        /// <summary>
        /// Created afresh in Page_Load on every request, including postbacks; fillFormData and
        /// saveData both use it, so neither can run before Page_Load has set it.
        /// </summary>
        private CalriMex.CommFunctions.dataConnSQL dcn;



        /// <summary>
        /// Returns the request's profile typed as DefaultProfile; the explicit cast throws
        /// InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)(Context.Profile);
            }
        }
        protected HttpApplication ApplicationInstance
        {
            get { return Context.ApplicationInstance; }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Marks the response as not cacheable, so returning to the page makes the browser
            // request it again rather than reuse an earlier copy of the form.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            // Runs on every request, before the IsPostBack check, so it applies to txtp9 on the
            // first view and on postbacks alike.
            frn.SetDateText(txtp9);
            // The keydown handler returns what check_digit_keypress returns; in the browser a
            // false return cancels the key, so these two boxes accept only the keys that script
            // allows.
            txt3A.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt3B.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            // Set on every request, so after any postback the first tab is shown again, whichever
            // tab the user had open.
            TabContainer1.ActiveTabIndex = 0;
            // Session is read only on the first request; postbacks work from the copies kept in
            // view state, so later session changes do not affect an open form.
            if (!IsPostBack)
            {
                // Each key must already be in session; a missing key yields null, and ToString
                // then throws NullReferenceException.
                HdnAssYear.Value = Session["ITAssYear"].ToString();
                HdnUserId.Value = Session["ITUserId"].ToString();
                HdnSrNo.Value = Session["EditSrNo"].ToString();
                HdnPartyCode.Value = Session["ItPartyCode"].ToString();
                // saveData reads these view-state entries, not the hidden fields, when it builds
                // the stored procedure call.
                ViewState["AssYear"] = HdnAssYear.Value;
                ViewState["UserId"] = HdnUserId.Value;
                ViewState["SrNo"] = HdnSrNo.Value;
                ViewState["PartyCode"] = HdnPartyCode.Value;
                fillFormData();
            }
        }
        /// <summary>
        /// Loads the saved row for the current user, serial number and party code and copies its
        /// columns into the controls, or falls back to the editor template.
        /// </summary>
        private void fillFormData()
        {
            // The tilde-joined list names four parameters and four values follow in the same
            // order; @TableName receives tbl_itf_Form36, and AssYear is not passed here although
            // saveData sends it.
            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form36", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
            // If no table comes back, nothing is filled and the editor keeps its current value,
            // unlike the no-row case below, which loads the template.
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {

                     // txtTribunal is an HtmlInputText and so uses Value, while the other boxes
                     // use Text; Convert.ToString turns a DBNull column into an empty string, so
                     // null columns show as blank boxes.
                     txtTribunal.Value= System.Convert.ToString(dst.Tables[0].Rows[0]["Tribunal"]);
                     txtAppealNo.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["AppealNo"]);
                     txtAppealOf.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["AppealOf"]);
                     txtAppellent.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["Appellant"]);
                     txtVersus.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["Versus"]);
                     txtp1.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p1"]);
                     txtp2.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p2"]);
                     txtp3.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p3"]);
                     txt3A.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p3a"]);
                     txt3B.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p3b"]);
                     txtp4.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p4"]);
                     txtp5.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p5"]);
                     txtp6.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p6"]);
                     txtp7.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p7"]);
                     txtp8.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p8"]);
                     // DBNull.ToString gives an empty string, so a null p9 leaves txtp9 untouched;
                     // otherwise the stored value is converted to DateTime and shown as day,
                     // abbreviated month name and four-digit year, the same format saveData writes
                     // back.
                     if(dst.Tables[0].Rows[0]["p9"].ToString().Trim()!="")txtp9.Text = System.Convert.ToDateTime(dst.Tables[0].Rows[0]["p9"]).ToString("dd-MMM-yyyy");
                     txtp10.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p10"]);
                     txtp11.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p11"]);
                     txtp12.Text= System.Convert.ToString(dst.Tables[0].Rows[0]["p12"]);
                     // WordData holds the editor HTML stored by saveData; an empty value means no
                     // editor text has been saved for this row.
                     FCKeditor1.Value=dst.Tables[0].Rows[0]["WordData"].ToString();
                     // When the row exists but has no editor text, the other fields keep their
                     // loaded values and only the editor receives the template.
                     if (FCKeditor1.Value == "")
                     {
                         FillMasterData();
                     }
                }
                else
                {
                    // With no saved row, the text boxes stay empty and the editor starts with the
                    // template.
                    FillMasterData();
                }
            }
        }
        /// <summary>
        /// Builds a complete HTML document in Word's HTML dialect by appending fixed strings, then
        /// puts it into the editor; nothing here reads the form fields, so every call produces the
        /// same text.
        /// </summary>
        protected void FillMasterData()
        {
            string Qry = "";
            Qry = "<html xmlns:o='urn:schemas-microsoft-com:office:office'";
            Qry = Qry + "xmlns:w='urn:schemas-microsoft-com:office:word'";
            Qry = Qry + "xmlns='http://www.w3.org/TR/REC-html40'>";

            Qry = Qry + "<head>";
            Qry = Qry + "<meta http-equiv=Content-Type content='text/html; charset=windows-1252'>";
            Qry = Qry + "<meta name=ProgId content=Word.Document>";
            Qry = Qry + "<meta name=Generator content='Microsoft Word 11'>";
            Qry = Qry + "<meta name=Originator content='Microsoft Word 11'>";
            Qry = Qry + "<link rel=File-List href='f35_files/filelist.xml'>";
            Qry = Qry + "<title>Grounds of appeal </title>";
            // Blocks inside [if gte mso 9] conditional comments are read by Word but treated as
            // plain comments by browsers, so the document properties and Word settings do not show
            // in the editor view.
            Qry = Qry + "<!--[if gte mso 9]><xml>";

            Qry = Qry + "<o:DocumentProperties>";
            Qry = Qry + "<o:Author>docauthor</o:Author>";
            Qry = Qry + "<o:LastAuthor>docauthor</o:LastAuthor>";
            Qry = Qry + "<o:Revision>1</o:Revision>";
            Qry = Qry + "<o:TotalTime>0</o:TotalTime>";
            Qry = Qry + "<o:Created>2009-12-18T09:09:00Z</o:Created>";
            Qry = Qry + "<o:LastSaved>2009-12-18T09:09:00Z</o:LastSaved>";
            Qry = Qry + "<o:Pages>1</o:Pages>";
            Qry = Qry + "<o:Words>41</o:Words>";
            Qry = Qry + "<o:Characters>236</o:Characters>";
            Qry = Qry + "<o:Company>cytanex</o:Company>";
            Qry = Qry + "<o:Lines>1</o:Lines>";
            Qry = Qry + "<o:Paragraphs>1</o:Paragraphs>";
            Qry = Qry + "<o:CharactersWithSpaces>276</o:CharactersWithSpaces>";
            Qry = Qry + "<o:Version>11.9999</o:Version>";
            Qry = Qry + "</o:DocumentProperties>";
            Qry = Qry + "</xml><![endif]--><!--[if gte mso 9]><xml>";

            Qry = Qry + "<w:WordDocument>";
            Qry = Qry + "<w:SpellingState>Clean</w:SpellingState>";
            Qry = Qry + "<w:GrammarState>Clean</w:GrammarState>";

            Qry = Qry + "<w:PunctuationKerning/>";
            Qry = Qry + "<w:ValidateAgainstSchemas/>";
            Qry = Qry + "<w:SaveIfXMLInvalid>false</w:SaveIfXMLInvalid>";
            Qry = Qry + "<w:IgnoreMixedContent>false</w:IgnoreMixedContent>";
            Qry = Qry + "<w:AlwaysShowPlaceholderText>false</w:AlwaysShowPlaceholderText>";
            Qry = Qry + "<w:Compatibility>";
            Qry = Qry + "<w:BreakWrappedTables/>";
            Qry = Qry + "<w:SnapToGridInCell/>";
            Qry = Qry + "<w:WrapTextWithPunct/>";
            Qry = Qry + "<w:UseAsianBreakRules/>";
            Qry = Qry + "<w:DontGrowAutofit/>";
            Qry = Qry + "</w:Compatibility>";
            Qry = Qry + "<w:BrowserLevel>MicrosoftInternetExplorer4</w:BrowserLevel>";
            Qry = Qry + "</w:WordDocument>";
            Qry = Qry + "</xml><![endif]--><!--[if gte mso 9]><xml>";

            Qry = Qry + "<w:LatentStyles DefLockedState='false' LatentStyleCount='156'>";
            Qry = Qry + "</w:LatentStyles>";
            Qry = Qry + "</xml><![endif]-->";

            // The rules sit inside an HTML comment within the style element; CSS parsers still
            // read them, while browsers that do not support style skip the text instead of
            // displaying it.
            Qry = Qry + "<style>";
            Qry = Qry + "<!--";
            Qry = Qry + "/* Style Definitions */";
            Qry = Qry + "p.MsoNormal, li.MsoNormal, div.MsoNormal";
            Qry = Qry + "{mso-style-parent:'';";
            Qry = Qry + "margin:0in;";
            Qry = Qry + "margin-bottom:.0001pt;";
            Qry = Qry + "mso-pagination:widow-orphan;";
            Qry = Qry + "mso-layout-grid-align:none;";
            Qry = Qry + "punctuation-wrap:simple;";
            Qry = Qry + "text-autospace:none;";
            Qry = Qry + "font-size:10.0pt;";
            Qry = Qry + "font-family:'Times New Roman';";
            Qry = Qry + "mso-fareast-font-family:'Times New Roman';}";
            Qry = Qry + "h2";
            Qry = Qry + "{mso-style-next:Normal;";
            Qry = Qry + "margin:0in;";
            Qry = Qry + "margin-bottom:.0001pt;";
            Qry = Qry + "text-align:right;";
            Qry = Qry + "mso-pagination:widow-orphan;";
            Qry = Qry + "page-break-after:avoid;";
            Qry = Qry + "mso-outline-level:2;";
            Qry = Qry + "mso-layout-grid-align:none;";
            Qry = Qry + "punctuation-wrap:simple;";
            Qry = Qry + "text-autospace:none;";
            Qry = Qry + "font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;";
            Qry = Qry + "font-family:Arial;";
            Qry = Qry + "mso-bidi-font-family:'Times New Roman';";
            Qry = Qry + "font-weight:normal;}";
            Qry = Qry + "p.MsoTitle, li.MsoTitle, div.MsoTitle";
            Qry = Qry + "{margin:0in;";
            Qry = Qry + "margin-bottom:.0001pt;";
            Qry = Qry + "text-align:center;";
            Qry = Qry + "mso-pagination:widow-orphan;";
            Qry = Qry + "mso-layout-grid-align:none;";
            Qry = Qry + "punctuation-wrap:simple;";
            Qry = Qry + "text-autospace:none;";
            Qry = Qry + "font-size:14.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;";
            Qry = Qry + "font-family:'Times New Roman';";
            Qry = Qry + "mso-fareast-font-family:'Times New Roman';";
            Qry = Qry + "font-weight:bold;";
            Qry = Qry + "mso-bidi-font-weight:normal;}";
            Qry = Qry + "h4";
            Qry = Qry + "{mso-style-next:Normal;";
            Qry = Qry + "margin:0in;";
            Qry = Qry + "margin-bottom:.0001pt;";
            Qry = Qry + "text-align:justify;";
            Qry = Qry + "text-indent:22.5pt;";
            Qry = Qry + "mso-pagination:widow-orphan;";
            Qry = Qry + "page-break-after:avoid;";
            Qry = Qry + "mso-outline-level:4;";
            Qry = Qry + "mso-layout-grid-align:none;";
            Qry = Qry + "punctuation-wrap:simple;";
            Qry = Qry + "text-autospace:none;";
            Qry = Qry + "font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;";
            Qry = Qry + "font-family:Arial;";
            Qry = Qry + "mso-bidi-font-family:'Times New Roman';";
            Qry = Qry + "font-weight:normal;}";
            // p.MsoTitle is defined a second time here; because a later rule with the same
            // selector wins in CSS, titles render at 12pt rather than the 14pt set above.
            Qry = Qry + "p.MsoTitle, li.MsoTitle, div.MsoTitle";
            Qry = Qry + "{margin:0in;";
            Qry = Qry + "margin-bottom:.0001pt;";
            Qry = Qry + "text-align:center;";
            Qry = Qry + "mso-pagination:widow-orphan;";
            Qry = Qry + "mso-layout-grid-align:none;";
            Qry = Qry + "punctuation-wrap:simple;";
            Qry = Qry + "text-autospace:none;";
            Qry = Qry + "font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;";
            Qry = Qry + "font-family:'Times New Roman';";
            Qry = Qry + "mso-fareast-font-family:'Times New Roman';";
            Qry = Qry + "font-weight:bold;";
            Qry = Qry + "mso-bidi-font-weight:normal;}";
            Qry = Qry + "span.SpellE";
            Qry = Qry + "{mso-style-name:'';";
            Qry = Qry + "mso-spl-e:yes;}";
            Qry = Qry + "@page Section1";
            Qry = Qry + "{size:8.5in 11.0in;";
            Qry = Qry + "margin:50.85pt 1.25in 1.0in 1.0in;";
            Qry = Qry + "mso-header-margin:.5in;";
            Qry = Qry + "mso-footer-margin:.5in;";
            Qry = Qry + "mso-paper-source:0;}";
            Qry = Qry + "div.Section1";
            Qry = Qry + "{page:Section1;}";
            Qry = Qry + "-->";
            Qry = Qry + "</style>";
            Qry = Qry + "<!--[if gte mso 10]>";
            Qry = Qry + "<style>";
            Qry = Qry + "/* Style Definitions */";
            Qry = Qry + "table.MsoNormalTable";
            Qry = Qry + "{mso-style-name:'Table Normal';";
            Qry = Qry + "mso-tstyle-rowband-size:0;";
            Qry = Qry + "mso-tstyle-colband-size:0;";
            Qry = Qry + "mso-style-noshow:yes;";
            Qry = Qry + "mso-style-parent:'';";
            Qry = Qry + "mso-padding-alt:0in 5.4pt 0in 5.4pt;";
            Qry = Qry + "mso-para-margin:0in;";
            Qry = Qry + "mso-para-margin-bottom:.0001pt;";
            Qry = Qry + "mso-pagination:widow-orphan;";
            Qry = Qry + "font-size:10.0pt;";
            Qry = Qry + "font-family:'Times New Roman';";
            Qry = Qry + "mso-ansi-language:#0400;";
            Qry = Qry + "mso-fareast-language:#0400;";
            Qry = Qry + "mso-bidi-language:#0400;}";
            Qry = Qry + "</style>";
            Qry = Qry + "<![endif]-->";

            Qry = Qry + "</head>";

            // The body holds two headed parts, Grounds of Appeal and Verification, separated by
            // blank paragraphs and by borderless signature tables.
            Qry = Qry + "<body lang=EN-US style='tab-interval:.5in'>";

            Qry = Qry + "<div class=Section1>";

            Qry = Qry + "<p class=MsoTitle style='text-align:center'><span style='font-size:12.0pt;mso-bidi-font-size:10.0pt;";
            Qry = Qry + "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Grounds of Appeal<o:p></o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            // Two rows by two columns: the left column holds the representative's signature lines
            // and the right column the appellant's; border:none on each cell hides the table
            // lines.
            Qry = Qry + "<table class=MsoNormalTable border=0 cellspacing=0 cellpadding=0 ";
            Qry = Qry + "style='border-collapse:collapse;border:none;mso-border-alt:solid windowtext .75pt;";
            Qry = Qry + "mso-padding-alt:0in 5.4pt 0in 5.4pt;mso-border-insideh:.75pt solid windowtext;";
            Qry = Qry + "mso-border-insidev:.75pt solid windowtext'>";
            Qry = Qry + "<tr>";

            Qry = Qry + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
            Qry = Qry + "<h2 align=left style='text-align:left'>Signed</h2>";
            Qry = Qry + "</td>";

            Qry = Qry + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
            Qry = Qry + "<h2>Signed</h2>";
            Qry = Qry + "</td>";
            Qry = Qry + "</tr>";
            Qry = Qry + "<tr style='mso-yfti-lastrow:yes'>";
            Qry = Qry + "<td width=307 valign=top style='width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
            Qry = Qry + "<h2 align=left style='text-align:left'>(<span class=SpellE>Authorised</span>";
            Qry = Qry + "representative, if any)</h2></td>";

            Qry = Qry + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
            Qry = Qry + "<h2>(Appellant)</h2></td></tr></table>";

            Qry = Qry + "<h2><o:p>&nbsp;</o:p></h2>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoTitle  style='text-align:center'><span style='font-size:12.0pt;mso-bidi-font-size:10.0pt;";
            Qry = Qry + "font-family:Arial;mso-bidi-font-family:'Times New Roman'>Verification<o:p></o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            // [NAME] is emitted as literal text; nothing in this method replaces it, so the
            // bracketed placeholder stays until the user edits it in the editor.
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'>I,";
            Qry = Qry + "[NAME], the appellant, do hereby declare that what is stated above is true to ";
            Qry = Qry + "the best of my information and belief.<o:p></o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";
            // [DAYOF] is likewise left as literal text for the user to fill in.
            Qry = Qry + "<h4>Verified today the [DAYOF]</h4>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<table class=MsoNormalTable border=0 cellspacing=0 cellpadding=0 ";
            Qry = Qry + "style='border-collapse:collapse;border:none;mso-border-alt:solid windowtext .75pt;";
            Qry = Qry + "mso-padding-alt:0in 5.4pt 0in 5.4pt;mso-border-insideh:.75pt solid windowtext;";
            Qry = Qry + "mso-border-insidev:.75pt solid windowtext'>";
            Qry = Qry + "<tr style='mso-yfti-lastrow:yes'>";
            Qry = Qry + "<td width=307 valign=top style='width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
            Qry = Qry + "</td>";

            Qry = Qry + "<td width=307 valign=top style='text-align:right;width:3.2in;border:none;padding:0in 5.4pt 0in 5.4pt'>";
            Qry = Qry + "<h2>Signed</h2></td></tr></table>";

            Qry = Qry + "<p class=MsoNormal style='text-align:justify'><span style='font-size:12.0pt;";
            Qry = Qry + "mso-bidi-font-size:10.0pt;font-family:Arial;mso-bidi-font-family:'Times New Roman'><o:p>&nbsp;</o:p></span></p>";

            Qry = Qry + "<p class=MsoNormal><o:p>&nbsp;</o:p></p>";
            Qry = Qry + "</div>";
            Qry = Qry + "</body>";
            Qry = Qry + "</html>";

            // Overwrites any current editor content; saveData later stores this HTML, with any
            // edits, in the WordData column.
            FCKeditor1.Value = Qry;
        }

        /// <summary>
        /// Button handler. saveData passes database errors on, so the redirect to
        /// Default.aspx follows only when the write worked.
        /// </summary>
        protected void SaveData(object sender, System.EventArgs e)
        {
                saveData();
                // Response.Redirect with a single argument ends the response, so nothing after
                // this line runs for the request.
                Response.Redirect("Default.aspx");
        }
        /// <summary>
        /// Writes the whole form back through the usp_itf_Form36 stored procedure. A failure shows
        /// up either as an exception from ExecNonQry or as a non-empty dcn.LastError after it
        /// returns, and the catch below handles both.
        /// </summary>
        private void saveData()
        {
            string strdata = "";
            strdata = FCKeditor1.Value;
             // An empty date box is sent as null. Otherwise the text is parsed with the server's
             // current culture and reformatted, so a date typed with a numeric month is sent with
             // an abbreviated month name. Parsing happens before the try, so unreadable text
             // throws FormatException without the catch writing its message.
             string dth = txtp9.Text;
            if (dth == "")
                dth = null;
            else
                dth = Convert.ToDateTime(dth).ToString("dd-MMM-yyyy");
            try
            {
                // Twenty-five parameter names match twenty-five values by position, so a new
                // column needs its name and its value inserted at the same place in both lists.
                // The keys come from view state, CreationDate is the server's current time, and
                // @p9 gets the reformatted date or null.
                dcn.ExecNonQry("usp_itf_Form36","@SrNo~@UserId~@AssYear~@PartyCode~@Tribunal~@AppealNo~@AppealOf~@Appellant~@Versus~@p1~@p2~@p3~@p3a~@p3b~@p4~@p5~@p6~@p7~@p8~@p9~@p10~@p11~@p12~@CreationDate~@WordData",
                    Convert.ToString(ViewState["SrNo"]), Convert.ToString(ViewState["UserId"]), Convert.ToString(ViewState["AssYear"]), Convert.ToString(ViewState["PartyCode"]), txtTribunal.Value, txtAppealNo.Text, txtAppealOf.Text, txtAppellent.Text, txtVersus.Text, txtp1.Text, txtp2.Text, txtp3.Text, txt3A.Text, txt3B.Text, txtp4.Text, txtp5.Text, txtp6.Text, txtp7.Text, txtp8.Text, dth, txtp10.Text, txtp11.Text, txtp12.Text, DateTime.Now, strdata);
                // Turns a reported error into an exception, so both kinds of failure take the same
                // catch path and SaveData does not redirect.
                if (!string.IsNullOrEmpty(dcn.LastError))
                    throw new Exception(dcn.LastError);
            }
            catch (Exception ex)
            {
                // The message is written into the response and the exception is passed on, so
                // SaveData does not redirect.
                Response.Write(ex.Message);
                throw;
            }
        }
    }
}
