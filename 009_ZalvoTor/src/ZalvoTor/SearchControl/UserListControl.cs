/*
 * Renders a searchable selection grid: a caption and search textbox, a separate header table whose
 * cells sort on click, a scrolling GridView, OK and Cancel buttons, and optional numeric or letter
 * paging. GridDataBound turns the assigned DataSet, DataTable or DataView into a sorted and
 * filtered view and binds it. GridAttributs and AddHeader then style the rows and rebuild the
 * header table from that view. AttachEvents runs on every load and after the OK, Cancel, paging
 * and letter events; it registers the client script and wires the textbox, buttons, rows and
 * panels to client functions through the child controls' client IDs. The chosen value travels back
 * in a hidden field that SelectedValue reads, and most members call EnsureChildControls first
 * because they touch child controls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using CO_Controls;

namespace ZalvoTor.SearchControl
{
    /// <summary>
    /// The toolbox icon comes from an embedded resource, and OK is the event a designer wires by
    /// default. The hosting permission is demanded both of callers and of any class that derives
    /// from this one.
    /// </summary>
    [ToolboxBitmap(typeof(UserListControl), "ZalvoTor.SearchControl.SearchCtrl.ico")]
    [DefaultEvent("OK"), ToolboxData("<{0}:UserListControl runat=\"server\"> </{0}:UserListControl>"), AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal), AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal), ClientCssResource("ZalvoTor.SearchControl.StyleCls.css")]

    public class UserListControl : CompositeControl
    {
        #region Variable

        #region Local Variable

        /// <summary>
        /// When non-blank, Render puts this class on the heading cell; it has no effect unless
        /// ShowHeader is true.
        /// </summary>
        private string _HeaderCssClass = "";
        /// <summary>
        /// Raw tilde-separated percentage list, such as "20~50~30". GridAttributs splits it for
        /// cell widths and also writes it unchanged as the _colwidth attribute of the header table.
        /// </summary>
        private string _ColWidth = "";
        /// <summary>
        /// Tilde-separated zero-based column indexes. GridAttributs hides those cells with
        /// display:none in data rows and in the header row.
        /// </summary>
        private string _HideCols = "";
        /// <summary>
        /// DataView filter expression. GridDataBound appends the letter-paging clause to this same
        /// field before applying it to the view.
        /// </summary>
        private string _RowFilter = "";
        private string _Heading = "";
        /// <summary>
        /// Kept as a string and parsed with Convert.ToInt16 at bind time, so it must be numeric and
        /// a valid column index, or binding throws.
        /// </summary>
        string _DefaultSortIndex = "0";
        /// <summary>
        /// Copied into the client variable sMultiColumnSelectionIndex in the bind script;
        /// AttachEvents resets null or empty to "0".
        /// </summary>
        string _MultiColumnSelectionIndex = "0";
        /// <summary>
        /// Script run from the OK button's onclick, only after checkSelected returns true;
        /// AttachEvents substitutes "return true;" when it is empty.
        /// </summary>
        private string _OkClientClick = string.Empty;
        private string _CancelClientClick = string.Empty;

        #endregion

        #region Controls Added

        /// <summary>
        /// All child controls are created again in CreateChildControls on every request. Render
        /// writes them out one by one inside its own table rather than through default child
        /// rendering.
        /// </summary>
        private TextBox txtSearchBox;
        private Label lblCaption;
        private RadioButtonList RBLOptions;
        private Label lblPageNumber;
        private Label LblPageNumberDown;
        private Literal ltPage;


        private Button BtnOK;
        private Button BtnCancel;


        private Panel PnlGrid;
        private GridView Grvw;
        private Panel PnlHead;
        private Table tblHead;
        private Label lblSearchBy;
        /// <summary>
        /// Holds the current search and sort column index. It starts at DefaultSortIndex (one
        /// higher when multi-select inserts a column) and is passed to the client sort and key
        /// handlers.
        /// </summary>
        private HiddenField HdnCol;
        /// <summary>
        /// Carries the selected row value or values back to the server. It is emptied after OK
        /// handlers run and by ClearValue.
        /// </summary>
        private HiddenField HdnSelectedValue;


        #endregion

        #region DefaultConnection

        /// <summary>
        /// When true, AttachEvents makes Enter inside the control press the OK button.
        /// </summary>
        private bool _IsDefaultOK = false;

        #endregion

        #region Color

        /// <summary>
        /// An empty color means use the built-in default; only non-empty values override the
        /// defaults in AddHeader, GridAttributs and the client color script.
        /// </summary>
        private Color _HeaderColor;
        private Color _OverColor;
        private Color _OutColor;
        private Color _SelectColor;
        private Color _GridForeColor;

        #endregion

        #region Key's

        /// <summary>
        /// Private key objects for the Events list; each event's add, remove and raise code must
        /// use the same key for handlers to be found.
        /// </summary>
        private static readonly object EventPageIndexChangeKey = new object();
        private static readonly object EventOKKey = new object();
        private static readonly object EventCancelKey = new object();
        private static readonly object EventChangeKey = new object();
        private static readonly object EventAlphaPageing = new object();

        #endregion

        #region Check Property Value

        private bool _BlankBox = false;
        private bool _FillAgain = false;
        /// <summary>
        /// When true at bind time, a "Selection" column is inserted at ordinal 0, each data row's
        /// first cell becomes a checkbox, and the first header cell becomes a select-all checkbox.
        /// </summary>
        private bool _MultySelect = false;
        private bool _ShowHeader = false;

        #endregion

        #region Manage DataSource

        /// <summary>
        /// Compared by exact type in GridDataBound, so only DataSet, DataTable and DataView
        /// themselves are bound; any other object, including a derived class, is ignored.
        /// </summary>
        private object _DataSource;
        /// <summary>
        /// Makes GridDataBound run at most once per control instance, which is once per request
        /// because the control is recreated on each request.
        /// </summary>
        private bool isBinded = false;
        /// <summary>
        /// View built by GridDataBound. AddHeader takes its header columns from here when it is set
        /// and falls back to the GridView's header row otherwise.
        /// </summary>
        private DataView Dvw;

        #endregion

        #region Manage Paging

        private string _LinkCssClass;
        private bool _AllowPaging = false;
        /// <summary>
        /// A value of zero or less is replaced by 10 when paging is applied at bind time.
        /// </summary>
        private int _PageRecords = 0;
        private int _PageIdx = 0;
        private PagerButtons _PageMode;
        private PagerPosition _PagePos = PagerPosition.Bottom;
        private Style st;
        /// <summary>
        /// Holds the letter picked on the client; LnkAlpha_Click reads it instead of the postback
        /// argument.
        /// </summary>
        private HiddenField HdnAlphaChar;
        /// <summary>
        /// Postback target for every letter link; its Click event is how a chosen letter reaches
        /// the server.
        /// </summary>
        private LinkButton LnkAlpha;

        #endregion
        /// <summary>
        /// Null is treated as "A" at bind time, and "(0 - 9)" selects values starting with any
        /// digit.
        /// </summary>
        private string _AlphaChar;
        private bool _AllowAlphaPageing = false;
        /// <summary>
        /// Index of the column that letter paging filters with LIKE; it must exist in the bound
        /// table.
        /// </summary>
        private int _AlphaColumnIndex = 0;
        #endregion

        #region Properties

        [Description("Set Style Class for Pageing Buttons"), DefaultValue("")]
        public string LinkCssClass
        {
            set
            {
                _LinkCssClass = value;
            }
            get
            {
                return _LinkCssClass;
            }
        }

        /// <summary>
        /// CreateAlphaLink forces this to false whenever letter paging is on, so the two paging
        /// modes never run together.
        /// </summary>
        [Description("Allow Pageing for Grid"), DefaultValue(false)]
        public bool AllowPageing
        {
            set
            {
                _AllowPaging = value;
            }
            get
            {
                return _AllowPaging;
            }
        }

        /// <summary>
        /// Copied to the grid's pager settings only when AllowPageing is true at bind time.
        /// </summary>
        [Description("Set & Get Pageing Mode if Allow Pageing True and Alpha Pageing False"), DefaultValue(PagerButtons.Numeric)]
        public PagerButtons PageMode
        {
            set
            {
                _PageMode = value;
            }
            get
            {
                return _PageMode;
            }
        }

        /// <summary>
        /// Becomes the grid's PageSize at bind time, where zero or a negative value is first
        /// replaced by 10.
        /// </summary>
        [Description("Set & Get No. of Records Per Page"), DefaultValue(10)]
        public int RecordPerPage
        {
            set
            {
                _PageRecords = value;
            }
            get
            {
                return _PageRecords;
            }
        }

        /// <summary>
        /// Picks the label that receives the page text script and the letter links: the top label,
        /// the bottom label, or both. The field starts at Bottom.
        /// </summary>
        [Description("Set & Get Pageing Position on Grid"), DefaultValue(PagerPosition.Top)]
        public PagerPosition PagePosition
        {
            set
            {
                _PagePos = value;
            }
            get
            {
                return _PagePos;
            }
        }

        /// <summary>
        /// Lets page scripts find the hidden field that holds the selection.
        /// </summary>
        [Description("Return Client Id of SelectHidden Field")]
        public string HdnSelectClientId
        {
            get
            {
                this.EnsureChildControls();
                return HdnSelectedValue.ClientID;
            }
        }

        /// <summary>
        /// Copied to the grid at bind time and again after PageIndexChanging handlers run. A
        /// handler must set this, for example from e.NewPageIndex, or the grid stays on the same
        /// page.
        /// </summary>
        [Description("Set & Get Page Index of Grid"), DefaultValue(0)]
        public int PageIndex
        {
            set
            {
                _PageIdx = value;
            }
            get
            {
                return _PageIdx;
            }
        }

        /// <summary>
        /// Runs only after the client selection check passes. When empty, the OK click simply
        /// proceeds.
        /// </summary>
        [Description("Set & Get Client Click Event for OK Button"), DefaultValue("")]
        public string OnOKClientClick
        {
            get
            {
                return _OkClientClick;
            }
            set
            {
                _OkClientClick = value;
            }
        }

        /// <summary>
        /// When non-empty, it becomes the whole onclick of the Cancel button; when empty, Cancel
        /// posts back with no script.
        /// </summary>
        [Description("Set & Get Client Click event for Cancel Button"), DefaultValue("")]
        public string OnCancelClientClick
        {
            get
            {
                return _CancelClientClick;
            }
            set
            {
                _CancelClientClick = value;
            }

        }

        /// <summary>
        /// Write-only; GridDataBound reads it once, so it must be set before that call.
        /// </summary>
        [Description("Set Data Source For Grid")]
        public object DataSource
        {
            set
            {
                _DataSource = value;
            }
        }

        /// <summary>
        /// Uses DataView.RowFilter syntax. Letter paging appends to the property itself, so after a
        /// bind it returns the combined expression.
        /// </summary>
        [Description("Filter Data By Critaria"), DefaultValue("")]
        public string RowFilter
        {
            set
            {
                _RowFilter = value;
            }
            get
            {
                return _RowFilter;
            }
        }

        /// <summary>
        /// Example: "2" sorts the view by column 2, sets the search column to 2 and shows that
        /// column's name after "Search By :".
        /// </summary>
        [Description("Set & Get Default sorting index in Grid"), DefaultValue("0")]
        public string DefaultSortIndex
        {
            set
            {
                _DefaultSortIndex = value;
            }
            get
            {
                return _DefaultSortIndex;
            }
        }

        /// <summary>
        /// When true, OnLoad empties the search box on every load, the first request included.
        /// </summary>
        [DefaultValue(false)]
        public bool IsTextBlankInPostBack
        {
            set
            {
                _BlankBox = value;
            }
            get
            {
                return _BlankBox;
            }
        }

        [DefaultValue(false)]
        public bool FillAgainInPostBack
        {
            set
            {
                _FillAgain = value;
            }
            get
            {
                return _FillAgain;
            }
        }

        /// <summary>
        /// Read by AttachEvents to add the onkeypress handler to the control's outer table.
        /// </summary>
        [DefaultValue(false)]
        public bool SetDefaultOkButton
        {
            set
            {
                _IsDefaultOK = value;
            }
            get
            {
                return _IsDefaultOK;
            }
        }

        [DefaultValue(0)]
        public string MultiColumnSelectionIndex
        {
            set
            {
                _MultiColumnSelectionIndex = value;
            }
            get
            {
                return _MultiColumnSelectionIndex;
            }
        }

        /// <summary>
        /// Returns the hidden field text exactly as the client script left it, or an empty string
        /// when it is blank or only whitespace.
        /// </summary>
        [Description("Return Selected Value from Grid"), DefaultValue("")]
        public string SelectedValue
        {
            get
            {
                this.EnsureChildControls();
                string Selectedvalue = "";
                try
                {
                    if (HdnSelectedValue != null && HdnSelectedValue.Value != null && HdnSelectedValue.Value.Trim() != "")
                    {
                        Selectedvalue = HdnSelectedValue.Value;
                    }
                }
                catch
                {
                    Selectedvalue = "";
                }
                return Selectedvalue;
            }
        }

        /// <summary>
        /// Must be set before GridDataBound, because it decides whether the Selection column is
        /// added to the data.
        /// </summary>
        [DefaultValue(false)]
        public bool IsMultiSelected
        {
            set
            {
                this.EnsureChildControls();
                _MultySelect = value;
            }
            get
            {
                this.EnsureChildControls();
                return _MultySelect;
            }
        }

        [Description("Set & Get Caption of Search Textbox"), DefaultValue("Search")]
        public string Text
        {
            set
            {
                this.EnsureChildControls();
                lblCaption.Text = value;
            }
            get
            {
                this.EnsureChildControls();
                return lblCaption.Text;
            }
        }

        /// <summary>
        /// Shows or hides both buttons together; the getter reports the OK button only.
        /// </summary>
        [DefaultValue(true)]
        public bool ViewButton
        {
            set
            {
                this.EnsureChildControls();
                BtnOK.Visible = value;
                BtnCancel.Visible = value;
            }
            get
            {
                this.EnsureChildControls();
                return BtnOK.Visible;
            }
        }

        /// <summary>
        /// Reading this has a side effect: an empty button text is stored back as "OK" before it is
        /// returned.
        /// </summary>
        [DefaultValue("OK")]
        public string ButtonOKText
        {
            set
            {
                this.EnsureChildControls();
                BtnOK.Text = value;
            }
            get
            {
                this.EnsureChildControls();
                if (BtnOK.Text == "")
                {
                    BtnOK.Text = "OK";
                }
                return BtnOK.Text;
            }
        }

        [DefaultValue("Cancel")]
        public string ButtonCancelText
        {
            set
            {
                this.EnsureChildControls();
                BtnCancel.Text = value;
            }
            // Like the OK getter, an empty text is written back as "Cancel" when read.
            get
            {
                this.EnsureChildControls();
                if (BtnCancel.Text == "")
                {
                    BtnCancel.Text = "Cancel";
                }
                return BtnCancel.Text;
            }
        }

        [DefaultValue("70px")]
        public Unit ButtonOKWidth
        {
            set
            {
                this.EnsureChildControls();
                BtnOK.Width = value;
            }
            get
            {
                this.EnsureChildControls();
                return BtnOK.Width;
            }
        }

        [DefaultValue("70px")]
        public Unit ButtonCancelWidth
        {
            set
            {
                this.EnsureChildControls();
                BtnCancel.Width = value;
            }
            get
            {
                this.EnsureChildControls();
                return BtnCancel.Width;
            }
        }
        [DefaultValue("")]
        public string HeaderCssClass
        {
            get { return this._HeaderCssClass; }
            set { this._HeaderCssClass = value; }
        }

        /// <summary>
        /// When left empty, GridDataBound and GridAttributs set 98 percent; the header table width
        /// is copied from this value at bind time.
        /// </summary>
        [DefaultValue("95%")]
        public Unit GridWidth
        {
            set
            {
                this.EnsureChildControls();
                Grvw.Width = value;
            }
            get
            {
                this.EnsureChildControls();
                return Grvw.Width;
            }
        }

        [DefaultValue("")]
        public string Heading
        {
            get { return this._Heading; }
            set { this._Heading = value; }
        }

        [DefaultValue(false)]
        public bool ShowHeader
        {
            set
            {
                _ShowHeader = value;
            }
            get
            {
                return _ShowHeader;
            }
        }

        #region Color

        /// <summary>
        /// When empty, AddHeader keeps its built-in header background color.
        /// </summary>
        [DefaultValue("#8B4513"), Description("Grid View Mouse Over Color")]
        public Color GridHeaderColor
        {
            get { return this._HeaderColor; }
            set
            {
                if (value.IsEmpty)
                {
                    this._HeaderColor = Color.Empty;
                    return;
                }

                this._HeaderColor = value;
            }
        }

        /// <summary>
        /// Sent to the client color setup as a #rrggbb string through GetColorName; an empty color
        /// is sent as ''.
        /// </summary>
        [Description("Grid View Mouse Over Color"), DefaultValue("#FFE4C4")]
        public Color GridOverColor
        {
            get { return this._OverColor; }
            set
            {
                if (value.IsEmpty)
                {
                    this._OverColor = Color.Empty;
                    return;
                }

                this._OverColor = value;
            }
        }

        /// <summary>
        /// Also passed to the client color setup; when non-empty it replaces the background of the
        /// style object built in GridAttributs.
        /// </summary>
        [Description("Grid View Color"), DefaultValue("#F7F6F3")]
        public Color GridOutColor
        {
            get { return this._OutColor; }
            set
            {
                if (value.IsEmpty)
                {
                    this._OutColor = Color.Empty;
                    return;
                }

                this._OutColor = value;
            }
        }

        /// <summary>
        /// Passed to the client color setup as the color for selected rows.
        /// </summary>
        [Description("Grid View Row Selection Color"), DefaultValue("#D2B48C")]
        public Color GridSelectColor
        {
            get { return this._SelectColor; }
            set
            {
                if (value.IsEmpty)
                {
                    this._SelectColor = Color.Empty;
                    return;
                }

                this._SelectColor = value;
            }
        }

        [DefaultValue("Black")]
        public Color ForeColorGrid
        {
            get { return this._GridForeColor; }
            set { this._GridForeColor = value; }
        }

        #endregion

        /// <summary>
        /// Example: "20~50~30" gives the first three header cells, and the first data row, widths
        /// of 20, 50 and 30 percent. Empty entries are skipped, entries beyond the grid's column
        /// count are ignored, and a non-numeric entry throws.
        /// </summary>
        [Description("Set Column Width in String Percentage like '20~50~60 etc'")]
        public string ColumnWidth
        {
            set
            {
                this._ColWidth = value;
            }
        }

        /// <summary>
        /// Example: "1~3" hides cells 1 and 3. When multi-select inserts the Selection column,
        /// indexes count it as column 0, and an index beyond a row's cells throws.
        /// </summary>
        [Description("Set Hidden Columns in String like '1~3~9 etc'")]
        public string HideColumns
        {
            set
            {
                this._HideCols = value;
            }
        }

        /// <summary>
        /// Sets only the grid panel; GridAttributs later copies the grid panel width onto the
        /// header panel anyway.
        /// </summary>
        [DefaultValue("770px")]
        public Unit PnlWidth
        {
            set
            {
                this.EnsureChildControls();
                PnlGrid.Width = value;
            }
            get
            {
                this.EnsureChildControls();
                return PnlGrid.Width;
            }
        }

        /// <summary>
        /// Sets both panels so the header table and the grid scroll area line up.
        /// </summary>
        [DefaultValue("770px"), Category("Appearance")]
        public Unit PanelWidth
        {
            set
            {
                this.EnsureChildControls();
                PnlGrid.Width = value;
                PnlHead.Width = value;
            }
            get
            {
                this.EnsureChildControls();
                return PnlGrid.Width;
            }
        }

        /// <summary>
        /// When left empty, it becomes 355 pixels at bind time.
        /// </summary>
        [DefaultValue(365), Category("Appearance")]
        public Unit PanelHeight
        {
            set
            {
                this.EnsureChildControls();
                PnlGrid.Height = value;
            }
            get
            {
                this.EnsureChildControls();
                return PnlGrid.Height;
            }
        }

        [DefaultValue("200px"), Description("Set Width of Textbox"), Category("Appearance")]
        public Unit TextBoxWidth
        {
            set
            {
                this.EnsureChildControls();
                txtSearchBox.Width = value;
            }
            get
            {
                this.EnsureChildControls();
                return txtSearchBox.Width;
            }
        }

        [DefaultValue("50Px"), Description("Set Max Length of Textbox")]
        public int TextBoxMaxLength
        {
            set
            {
                this.EnsureChildControls();
                txtSearchBox.MaxLength = value;
            }
            get
            {
                this.EnsureChildControls();
                return txtSearchBox.MaxLength;
            }
        }

        #endregion

        #region Rendering by Html using literal tags

        /// <summary>
        /// Writes a single table by hand, in this row order: optional heading, search row, top page
        /// label, header panel, grid panel, buttons, then bottom label and letter link. The page
        /// script literal follows the table.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            // Puts this control's own attributes, such as the onkeypress from SetDefaultOkButton,
            // on the outer table tag.
            this.AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            //Heading
            if (ShowHeader)
            {
                string HeaderCss = "";
                if (HeaderCssClass.Trim() != "")
                {
                    HeaderCss = " class='" + HeaderCssClass + "' ";
                }

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                // The heading is written without encoding, so any markup in Heading is rendered as
                // HTML.
                writer.Write("<td colspan='2' " + HeaderCss + " align='Left'>");
                writer.Write(Heading);
                writer.Write("</td>");
                writer.RenderEndTag();
            }

            #region Render Search Control

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.Write("<td colspan='2' align='Left'>");
            lblCaption.RenderControl(writer);
            writer.Write(" : &nbsp;");
            txtSearchBox.RenderControl(writer);
            HdnCol.RenderControl(writer);
            HdnSelectedValue.RenderControl(writer);
            HdnAlphaChar.RenderControl(writer);
            writer.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
            lblSearchBy.RenderControl(writer);
            writer.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
            writer.Write("</td>");
            writer.RenderEndTag();
            #endregion

            #region Render Paging Label

            // The top label holds either the page text filled by setPagerText or the letter links.
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.Write("<td colspan='2' align='center'>");
            lblPageNumber.RenderControl(writer);
            writer.Write("</td>");
            writer.RenderEndTag();

            #endregion

            #region Render Gridview Control

            // The header table sits in its own panel above the grid panel, so column titles stay
            // in place while the grid scrolls vertically.
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.Write("<td colspan='2' align='Left'>");
            PnlHead.RenderBeginTag(writer);
            tblHead.RenderControl(writer);
            PnlHead.RenderEndTag(writer);

            writer.Write("</td>");
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.Write("<td colspan='2' align='Left'>");

            PnlGrid.RenderBeginTag(writer);
            Grvw.RenderControl(writer);
            PnlGrid.RenderEndTag(writer);
            writer.Write("</td>");
            writer.RenderEndTag();

            #endregion

            #region Render Search Button

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.Write("<td colspan='2' align='center'>");
            BtnOK.RenderControl(writer);
            writer.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
            BtnCancel.RenderControl(writer);
            writer.Write("</td>");
            writer.RenderEndTag();

            #endregion

            #region Render Paging Label

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.Write("<td colspan='2' align='center'>");
            LblPageNumberDown.RenderControl(writer);
            LnkAlpha.RenderControl(writer);
            writer.Write("</td>");
            writer.RenderEndTag();

            #endregion

            writer.RenderEndTag();

            // Written after the table so its inline scripts follow the labels and grid whose
            // client IDs they pass.
            ltPage.RenderControl(writer);

            // Called again during Render with true, because post-back arguments can only be
            // registered for event validation at render time; without it, the letter postbacks
            // would fail event validation.
            CreateAlphaLink(true);

        }

        /// <summary>
        /// Children must exist before the textbox is cleared or the grid is bound, hence
        /// EnsureChildControls first.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.EnsureChildControls();
            if (IsTextBlankInPostBack == true)
            {
                txtSearchBox.Text = "";
            }

            // Only the first request binds automatically; on postbacks the grid relies on view
            // state unless an event handler calls GridDataBound.
            if (this.Page.IsPostBack == false)
            {
                RBLOptions.SelectedIndex = 0;
                this.GridDataBound();
            }
            // Client attributes are not kept in view state for the rebuilt children, so they are
            // wired again on every load.
            AttachEvents();
        }
        #endregion


        #region Control Creation

        /// <summary>
        /// Unlike the base implementation, this does not discard existing children; it only builds
        /// them if they have not been built yet.
        /// </summary>
        protected override void RecreateChildControls()
        {
            this.EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            // Clearing first keeps a second call from leaving duplicate children with the same
            // IDs.
            this.Controls.Clear();

            // These four colors are reset to empty here, so values assigned before the children
            // are built are lost.
            _OverColor = new Color();
            _OutColor = new Color();
            _SelectColor = new Color();
            _GridForeColor = new Color();

            st = new Style();


            #region Object and Id
            //Search Box
            txtSearchBox = new TextBox();
            txtSearchBox.BorderWidth = Unit.Pixel(1);
            txtSearchBox.Attributes.Add("autoComplete", "Off");
            //Label
            lblCaption = new Label();
            lblPageNumber = new Label();
            LblPageNumberDown = new Label();
            //Radio Button List
            RBLOptions = new RadioButtonList();
            //Button
            BtnOK = new Button();
            BtnCancel = new Button();
            //Grid
            Grvw = new GridView();
            //panel                      
            PnlGrid = new Panel();
            PnlHead = new Panel();
            tblHead = new Table();

            //Literal
            ltPage = new Literal();

            //Search Box
            txtSearchBox.ID = "tSTB";
            //Hidden Fields
            HdnCol = new HiddenField();
            HdnSelectedValue = new HiddenField();
            HdnCol.ID = "HdnCol";
            HdnSelectedValue.ID = "HSV";

            //Labels
            lblCaption.ID = "LC";
            lblPageNumber.ID = "LP";

            HdnAlphaChar = new HiddenField();
            LnkAlpha = new LinkButton();

            HdnAlphaChar.ID = "HAp";
            LnkAlpha.ID = "Lap";

            lblSearchBy = new Label();
            lblSearchBy.ID = "LSB";

            //RadioButtonList
            RBLOptions.ID = "RO";
            RBLOptions.RepeatLayout = RepeatLayout.Flow;
            RBLOptions.RepeatDirection = RepeatDirection.Horizontal;
            // Event handlers are attached at creation so they are in place before postback events
            // are raised.
            RBLOptions.SelectedIndexChanged += new EventHandler(RBLOptions_SelectedIndexChanged);

            //Button
            BtnOK.Click += new EventHandler(BtnOK_Click);
            BtnCancel.Click += new EventHandler(BtnCancel_Click);
            LnkAlpha.Click += new EventHandler(LnkAlpha_Click);
            BtnOK.ID = "BtOK";
            BtnCancel.ID = "BtCn";

            //Panel
            PnlGrid.ID = "PnGVw";
            PnlHead.ID = "PnHd";
            tblHead.ID = "THd";

            //GridView            

            Grvw.PageIndexChanging += new GridViewPageEventHandler(Grvw_PageIndexChanging);

            Grvw.ID = "GSL";


            lblSearchBy.Font.Bold = true;

            #endregion

            #region Add To Controls

            //First Row
            this.Controls.Add(lblCaption);
            this.Controls.Add(txtSearchBox);
            //Second Row
            this.Controls.Add(HdnCol);
            this.Controls.Add(HdnSelectedValue);
            this.Controls.Add(HdnAlphaChar);
            //Page Index
            this.Controls.Add(lblPageNumber);
            this.Controls.Add(ltPage);

            //Third Row
            this.Controls.Add(RBLOptions);
            this.Controls.Add(lblSearchBy);

            //HeaderTable

            this.Controls.Add(PnlHead);
            this.Controls.Add(tblHead);

            //Fourth Row
            this.Controls.Add(PnlGrid);
            this.Controls.Add(Grvw);
            //Fifth Row
            this.Controls.Add(BtnOK);
            this.Controls.Add(BtnCancel);
            //Sixth Row
            this.Controls.Add(LnkAlpha);
            this.Controls.Add(LblPageNumberDown);
            #endregion
        }
        #endregion

        #region Local Methods

        /// <summary>
        /// Stored in ViewState, so it survives postbacks, unlike the properties backed by plain
        /// fields. It is added as ondblclick to each data row only in single-select mode.
        /// </summary>
        public string DblClickJsEventGrid
        {
            set
            {
                ViewState["DblClickEventG"] = value;
            }

            get
            {
                if (ViewState["DblClickEventG"] != null)
                {
                    return ViewState["DblClickEventG"].ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Passed to the client as the singleClickFunction string inside the bind script, so it is
        /// emitted only when GridDataBound runs.
        /// </summary>
        public string ClickJsEventGrid
        {
            set
            {
                ViewState["ClickEventG"] = value;
            }
            get
            {
                if (ViewState["ClickEventG"] != null)
                {
                    return ViewState["ClickEventG"].ToString();
                }
                return string.Empty;
            }
        }

        public String BtnOkClientId
        {
            get
            {
                this.EnsureChildControls();
                return BtnOK.ClientID;
            }
        }

        public String BtnCancelClientId
        {
            get
            {
                this.EnsureChildControls();
                return BtnCancel.ClientID;
            }
        }

        public String BtnOkId
        {
            get
            {
                this.EnsureChildControls();
                return BtnOK.ID;
            }
        }

        public String BtnCancelId
        {
            get
            {
                this.EnsureChildControls();
                return BtnCancel.ID;
            }
        }


        #endregion

        #region AddItem
        public void AddItem(string Text, int ColumnIndex)
        {
        }

        public void AddItem(System.Web.UI.WebControls.ListItem LItem)
        {
        }

        #endregion

        #region Attach Events

        /// <summary>
        /// Rewires every client hook and restyles the grid and header. It is safe to repeat because
        /// Attributes.Add replaces a value with the same key instead of adding another.
        /// </summary>
        private void AttachEvents()
        {
            if (MultiColumnSelectionIndex == null || MultiColumnSelectionIndex == "")
            {
                MultiColumnSelectionIndex = "0";
            }

            // The key "SearchCtrlJS" makes the include appear once per page, however many
            // instances call this.
            this.Page.ClientScript.RegisterClientScriptInclude("SearchCtrlJS", this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ZalvoTor.SearchControl.SearchCtrlJs.js"));

            // Keyed by this control's ClientID, so each instance registers its color setup once
            // per request even when AttachEvents runs several times. The final true wraps it in
            // script tags.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "setDynamicColors('" + GetColorName(GridOverColor) + "','" + GetColorName(GridOutColor) + "','" + GetColorName(GridSelectColor) + "'," + IsMultiSelected.ToString().ToLower() + ",'" + Grvw.ClientID + "','" + tblHead.ClientID + "','" + this.txtSearchBox.ClientID + "');", true);

            if (SetDefaultOkButton)
            {
                // Returning the result of WebForm_FireDefaultButton stops the browser's normal
                // handling of Enter when it has clicked OK.
                this.Attributes.Add("onkeypress", "javascript:return " + "WebForm_FireDefaultButton(event, '" + this.BtnOK.ClientID + "')");
            }
            if (BtnOK.Text == "")
            {
                BtnOK.Text = "OK";
            }
            if (BtnCancel.Text == "")
            {
                BtnCancel.Text = "Cancel";
            }

            // Both key handlers receive the grid, selection field and textbox client IDs; key down
            // also gets the search column field.
            txtSearchBox.Attributes.Add("onkeyup", "txtKey('" + Grvw.ClientID + "','" + HdnSelectedValue.ClientID + "','" + txtSearchBox.ClientID + "')");
            txtSearchBox.Attributes.Add("onkeydown", "txtKeyDown('" + Grvw.ClientID + "','" + HdnSelectedValue.ClientID + "','" + txtSearchBox.ClientID + "','" + HdnCol.ClientID + "')");

            string OKClickJs = "";
            string Cancel = "";
            OKClickJs = this.OnOKClientClick;
            Cancel = this.OnCancelClientClick;

            if (OKClickJs == "")
            {
                OKClickJs = "return true;";
            }

            // The grid and hidden field IDs are passed unquoted, as element names rather than
            // strings. The lowercased flag becomes a JavaScript true or false, and returning false
            // when the check fails stops the postback.
            BtnOK.Attributes.Add("onclick", "if(checkSelected(" + this.Grvw.ClientID + "," + this.HdnSelectedValue.ClientID + "," + this._MultySelect.ToString().ToLower() + ")){" + OKClickJs + "} else{return false;}");

            if (Cancel != "")
                BtnCancel.Attributes.Add("onclick", Cancel);

            // GridAttributs builds the header row internally, then AddHeader runs once more
            // afterwards.
            AddRblAttribute();

            GridAttributs();

            AddHeader();

            // Only the grid panel scrolls. The header panel hides overflow and instead follows the
            // grid's horizontal scroll through the onscroll handler below.
            PnlGrid.ScrollBars = ScrollBars.Both;

            PnlHead.ScrollBars = ScrollBars.None;
            PnlHead.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");

            PnlGrid.Attributes.Add("onscroll", "" + PnlHead.ClientID + ".scrollLeft=" + PnlGrid.ClientID + ".scrollLeft;");

        }

        #endregion

        #region Add Header

        /// <summary>
        /// Rebuilds the single header row of tblHead from Dvw's columns when the grid was bound in
        /// this request, otherwise from the GridView's header row cells. Each cell's click calls
        /// JsSort, with sort type 2 for numeric columns and 1 for the rest.
        /// </summary>
        private void AddHeader()
        {
            tblHead.Style.Add(HtmlTextWriterStyle.MarginRight, "30px");

            int columntcl = 0;
            TableRow RowHeader = new TableRow();
            TableCell cellHeader = new TableCell();
            tblHead.ToolTip = "Click Column For Sort";

            if (this.Dvw != null)
            {
                tblHead.Rows.Clear();
                columntcl = this.Dvw.Table.Columns.Count;
                for (int Col = 0; Col < columntcl; Col++)
                {
                    cellHeader = new TableCell();
                    cellHeader.ID = "tcl" + Col.ToString();
                    // Client ID of this header cell: the table is not a naming container, so the
                    // cell's client ID is this control's ClientID plus "_tcl" and the column
                    // number, for example "_tcl0".
                    string dfd = this.ClientID + "_" + cellHeader.ID;
                    cellHeader.BorderColor = Color.Black;
                    cellHeader.BorderWidth = Unit.Pixel(1);
                    if (this.Dvw != null)
                    {
                        // Only int, float and double get sort type 2; every other column type,
                        // including decimal and long, gets type 1.
                        if (this.Dvw.Table.Columns[Col].DataType == typeof(int) || this.Dvw.Table.Columns[Col].DataType == typeof(float) || this.Dvw.Table.Columns[Col].DataType == typeof(double))
                        {
                            cellHeader.Attributes.Add("onclick", "JsSort('" + Grvw.ClientID + "'," + Col + ",'" + HdnCol.ClientID + "',2,'" + dfd + "','" + lblSearchBy.ClientID + "','" + txtSearchBox.ClientID + "')");
                        }
                        else
                        {
                            cellHeader.Attributes.Add("onclick", "JsSort('" + Grvw.ClientID + "'," + Col + ",'" + HdnCol.ClientID + "',1,'" + dfd + "','" + lblSearchBy.ClientID + "','" + txtSearchBox.ClientID + "')");
                        }
                    }
                    cellHeader.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");
                    cellHeader.Text = this.Dvw.Table.Columns[Col].ColumnName;
                    RowHeader.Cells.Add(cellHeader);

                }
                // In multi-select mode the first header cell, over the Selection column, loses its
                // sort onclick and title and holds a select-all checkbox instead.
                HtmlInputCheckBox chkSelectGrid = new HtmlInputCheckBox();
                chkSelectGrid.ID = "chkselect";
                // Takes the grid's client ID up to its own ID and appends "chkselect". For
                // example, "ctl00_Srch_GSL" with ID "GSL" gives "ctl00_Srch_chkselect".
                string myName = this.Grvw.ClientID.Substring(0, Grvw.ClientID.IndexOf(Grvw.ID)) + chkSelectGrid.ID;

                if (IsMultiSelected && RowHeader.Cells.Count > 0)
                {
                    chkSelectGrid.Attributes.Remove("onclick");
                    // The select-all handler is attached only when the grid has rows.
                    if (Grvw.Rows.Count > 0)
                    {
                        chkSelectGrid.Attributes.Add("onclick", "SelectAll('" + myName + "','" + Grvw.ClientID + "','" + this.HdnSelectedValue.ClientID + "')");
                    }
                    RowHeader.Cells[0].Attributes.Clear();
                    RowHeader.Cells[0].Controls.Clear();
                    RowHeader.Cells[0].Controls.Add(chkSelectGrid);
                }
            }
            else if (this.Grvw != null)
            {
                // Fallback used when nothing was bound in this request: titles are copied from the
                // grid's header row cells.
                if (Grvw.HeaderRow != null)
                {
                    tblHead.Rows.Clear();
                    if (Grvw.HeaderRow.Cells != null)
                    {
                        columntcl = Grvw.HeaderRow.Cells.Count;
                    }

                    for (int Col = 0; Col < columntcl; Col++)
                    {
                        cellHeader = new TableCell();
                        cellHeader.ID = "tcl" + Col.ToString();
                        string dfd = this.ClientID + "_" + cellHeader.ID;
                        cellHeader.BorderColor = Color.Black;
                        cellHeader.BorderWidth = Unit.Pixel(1);
                        if (this.Dvw != null)
                        {
                            if (this.Dvw.Table.Columns[Col].DataType == typeof(int) || this.Dvw.Table.Columns[Col].DataType == typeof(float) || this.Dvw.Table.Columns[Col].DataType == typeof(double))
                            {
                                cellHeader.Attributes.Add("onclick", "JsSort('" + Grvw.ClientID + "'," + Col + ",'" + HdnCol.ClientID + "',2,'" + dfd + "','" + lblSearchBy.ClientID + "','" + txtSearchBox.ClientID + "')");
                            }
                            else
                            {
                                cellHeader.Attributes.Add("onclick", "JsSort('" + Grvw.ClientID + "'," + Col + ",'" + HdnCol.ClientID + "',1,'" + dfd + "','" + lblSearchBy.ClientID + "','" + txtSearchBox.ClientID + "')");
                            }
                        }
                        cellHeader.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
                        cellHeader.Text = this.Grvw.HeaderRow.Cells[Col].Text;
                        RowHeader.Cells.Add(cellHeader);

                    }

                    HtmlInputCheckBox chkSelectGrid = new HtmlInputCheckBox();
                    chkSelectGrid.ID = "chkselect";
                    // This branch builds the checkbox name from this control's ID and IdSeparator,
                    // and its SelectAll call passes no selection field.
                    string myName = this.ID + this.IdSeparator + chkSelectGrid.ID;

                    if (IsMultiSelected && RowHeader.Cells.Count > 0)
                    {
                        chkSelectGrid.Attributes.Remove("onclick");
                        if (Grvw.Rows.Count > 0)
                        {
                            chkSelectGrid.Attributes.Add("onclick", "SelectAll('" + myName + "','" + Grvw.ClientID + "')");
                        }
                        RowHeader.Cells[0].Attributes.Clear();
                        RowHeader.Cells[0].Controls.Clear();
                        RowHeader.Cells[0].Controls.Add(chkSelectGrid);
                    }
                }
            }

            RowHeader.Style.Add(HtmlTextWriterStyle.TextAlign, "Center");
            RowHeader.Style.Add(HtmlTextWriterStyle.FontWeight, "Bold");
            tblHead.Style.Add(HtmlTextWriterStyle.BorderCollapse, "collapse");
            tblHead.Height = Unit.Pixel(22);
            tblHead.BorderColor = Color.Black;
            tblHead.ForeColor = Color.White;
            tblHead.BorderWidth = Unit.Pixel(1);

            // Built-in header background, used unless GridHeaderColor is non-empty.
            tblHead.BackColor = Color.FromName("#8B4513");
            if (!this.GridHeaderColor.IsEmpty)
            {
                tblHead.BackColor = GridHeaderColor;
            }

            // The row is added after styling. In the Dvw branch the rows were cleared first, so
            // the table ends with one header row.
            tblHead.Rows.Add(RowHeader);

        }

        #endregion

        #region GridAttribute

        /// <summary>
        /// Styles the grid and panels, attaches row-level client handlers, rebuilds the header
        /// table, then applies hidden columns and widths. It runs after every bind and from each
        /// AttachEvents call.
        /// </summary>
        private void GridAttributs()
        {
            Grvw.EmptyDataText = "Data Not Available";

            if (PnlGrid.Height.IsEmpty)
            {
                PnlGrid.Height = Unit.Pixel(355);
            }

            if (PnlGrid.Width.IsEmpty)
            {
                PnlGrid.Width = Unit.Percentage(100);
                PnlHead.Width = Unit.Percentage(100);
            }

            Literal Lit = new Literal();
            string _Style = "";
            _Style = "<style type='text/css'>.rSt{height:23px;background-color:#F7F6F3; cursor:hand; }</style>";

            Lit.Text = _Style;
            this.st.BackColor = Color.FromName("#F7F6F3");
            // Page.Header is null unless the page has a server-side head element, so this line
            // requires one.
            this.Page.Header.Controls.Add(Lit);

            if (!this.GridOutColor.IsEmpty)
            {
                st.BackColor = this.GridOutColor;
            }

            Grvw.RowStyle.CssClass = "rSt";

            Grvw.Style.Add("table-layout", "fixed");
            Grvw.Style.Add(HtmlTextWriterStyle.BorderCollapse, "collapse");
            Grvw.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
            Grvw.Style.Add(HtmlTextWriterStyle.BorderColor, "#000");
            Grvw.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
            Grvw.BorderWidth = Unit.Pixel(1);
            Grvw.BorderStyle = BorderStyle.Solid;
            Grvw.BorderColor = Color.Black;

            string MyJavaScript = "";
            string OnDblClickSingScript = DblClickJsEventGrid;

            // The grid's own header is hidden because tblHead in the separate panel takes its
            // place.
            Grvw.ShowHeader = false;


            PnlGrid.HorizontalAlign = HorizontalAlign.Left;

            if (Grvw.Width.IsEmpty)
            {
                Grvw.Width = Unit.Percentage(98);
            }

            PnlHead.Width = PnlGrid.Width;

            string[] ColSplitArr = new string[] { };
            string[] ColSplitHideArr = new string[] { };

            // Splitting an empty string yields one empty entry, which the loops below skip, so an
            // unset list changes nothing.
            if (this._ColWidth != null)
            {
                string[] ColSplitArr2 = this._ColWidth.Split('~');
                ColSplitArr = ColSplitArr2;
            }

            if (this._HideCols != null)
            {
                string[] ColSplitHideArr2 = this._HideCols.Split('~');
                ColSplitHideArr = ColSplitHideArr2;
            }

            tblHead.Attributes.Add("_colwidth", this._ColWidth);
            Grvw.Attributes.Add("onmouseover", "grd_MOvr('" + HdnCol.ClientID + "')");
            Grvw.Attributes.Add("onmouseout", "grd_MOut()");

            // Only data rows get handlers. Each row's onclick passes its RowIndex; for example,
            // the third row on a page calls sR_U(this,2).
            for (int v = 0; v < Grvw.Rows.Count; v++)
            {
                GridViewRow gvr = Grvw.Rows[v];

                if (gvr.RowType == DataControlRowType.DataRow)
                {
                    CheckBox ChkGrid = new CheckBox();
                    // Every row uses the same ID "Chk", but each GridViewRow is its own naming
                    // container, so the client IDs differ.
                    ChkGrid.ID = "Chk";

                    MyJavaScript = "sR_U(this," + gvr.RowIndex + ")";
                    gvr.Attributes.Add("onclick", MyJavaScript);

                    if (IsMultiSelected == true)
                    {
                        ChkGrid.Attributes.Add("onclick", "sR_UU(this)");
                        // The row's first cell belongs to the Selection column added at bind time,
                        // so replacing its contents with the checkbox hides no data.
                        gvr.Cells[0].Controls.Clear();
                        gvr.Cells[0].Controls.Add(ChkGrid);
                    }

                    if (IsMultiSelected == false)
                    {
                        if (OnDblClickSingScript.Trim() != "")
                        {
                            gvr.Attributes.Add("ondblclick", OnDblClickSingScript);
                        }
                    }

                    for (int x = 0; x < ColSplitHideArr.Length; x++)
                    {
                        // The index is parsed with Convert.ToInt16, so a non-numeric entry throws
                        // and an index past the row's cells throws.
                        if (ColSplitHideArr[x] != "")
                            gvr.Cells[Convert.ToInt16(ColSplitHideArr[x])].Style.Add(HtmlTextWriterStyle.Display, "none");
                    }

                }
            }

            // Builds the header row now so tblHead.Rows[0] exists for the hiding and width steps
            // that follow.
            AddHeader();

            for (int x = 0; x < ColSplitHideArr.Length; x++)
            {
                if (ColSplitHideArr[x] != "" && this.tblHead.Rows[0].Cells.Count > x)
                    this.tblHead.Rows[0].Cells[Convert.ToInt16(ColSplitHideArr[x])].Style.Add(HtmlTextWriterStyle.Display, "none");
            }

            if (_ColWidth != null)
            {
                int mySourceColumnCont = 0;
                if (Grvw != null)
                {
                    if (Grvw.HeaderRow != null)
                    {
                        if (Grvw.HeaderRow.Cells != null)
                        {
                            mySourceColumnCont = Grvw.HeaderRow.Cells.Count;
                        }
                    }
                }
                // The loop stops at the shorter of the width list and the grid's column count, so
                // extra widths are ignored.
                for (int x = 0; x < mySourceColumnCont && x < ColSplitArr.Length; x++)
                {
                    if (ColSplitArr[x] != "")
                    {
                        // Widths go only on the first data row because the grid uses table-layout
                        // fixed, where the first row sets the column widths; a grid with no rows
                        // gets header widths only.
                        if (Grvw.Rows.Count > 0)
                            Grvw.Rows[0].Cells[x].Width = Unit.Percentage(Convert.ToDouble(ColSplitArr[x]));
                        tblHead.Rows[0].Cells[x].Width = Unit.Percentage(Convert.ToDouble(ColSplitArr[x]));
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Each radio item other than the selected one gets an onclick that posts back through the
        /// list, so clicking the current item sends nothing.
        /// </summary>
        private void AddRblAttribute()
        {
            for (int i = 0; i < RBLOptions.Items.Count; i++)
            {
                if (RBLOptions.SelectedIndex != i)
                {
                    RBLOptions.Items[i].Attributes.Add("onclick", this.Page.ClientScript.GetPostBackEventReference(RBLOptions, ""));
                }
            }
        }

        /// <summary>
        /// Rebuilds the color from its ARGB parts so Name becomes hex digits, then drops the alpha
        /// pair. For example, Red gives "ffff0000", which becomes "#ff0000"; an empty color gives
        /// "".
        /// </summary>
        private string GetColorName(System.Drawing.Color clr)
        {
            if (clr.IsEmpty)
            {
                return "";
            }
            Color Clr = System.Drawing.Color.FromArgb(clr.A, clr.R, clr.G, clr.B);
            string Color = "#" + Clr.Name.Substring(2);
            return Color;
        }

        /// <summary>
        /// Does not call EnsureChildControls, so it needs the children to have been built already.
        /// </summary>
        public void ClearValue()
        {
            HdnSelectedValue.Value = "";
        }

        #region GridDataBound

        /// <summary>
        /// Binds the grid once per instance. It sets panel and grid sizes, letter links and paging,
        /// emits the client setup script, builds a sorted and filtered view from DataSource, binds
        /// it, then runs GridAttributs whether or not anything was bound.
        /// </summary>
        public void GridDataBound()
        {
            this.EnsureChildControls();
            if (isBinded == true)
            {
                return;
            }
            isBinded = true;
            Grvw.EmptyDataText = "Data Not Available";

            if (this.PnlGrid.Height.IsEmpty)
            {
                PnlGrid.Height = Unit.Pixel(355);
            }

            // The height is also written as an inline style on the panel.
            PnlGrid.Style.Add(HtmlTextWriterStyle.Height, PnlGrid.Height.ToString());


            Grvw.ShowHeader = false;

            PnlGrid.HorizontalAlign = HorizontalAlign.Left;

            if (Grvw.Width.IsEmpty)
            {
                Grvw.Width = Unit.Percentage(98);
            }

            tblHead.Width = Grvw.Width;

            // Passes false because registering arguments for event validation is only allowed
            // during Render, which repeats this call with true. This call also turns off paging
            // when letter paging is on.
            CreateAlphaLink(false);

            if (AllowPageing == true)
            {
                if (LinkCssClass != "")
                {
                    Grvw.PagerStyle.CssClass = LinkCssClass;
                }
                Grvw.PagerSettings.Mode = PageMode;

                // setPagerText receives the label or labels chosen by PagePosition; the script
                // sits in ltPage, which is rendered after the table.
                if (PagePosition == PagerPosition.Top)
                {
                    ltPage.Text = "<script language='javascript' type='text/javascript'>setPagerText('" + lblPageNumber.ClientID + "','" + Grvw.ClientID + "')</script>";
                }
                else if (PagePosition == PagerPosition.Bottom)
                {
                    ltPage.Text = "<script language='javascript' type='text/javascript'>setPagerText('" + LblPageNumberDown.ClientID + "','" + Grvw.ClientID + "')</script>";
                }
                else if (PagePosition == PagerPosition.TopAndBottom)
                {
                    ltPage.Text = "<script language='javascript' type='text/javascript'>setPagerText('" + lblPageNumber.ClientID + "','" + Grvw.ClientID + "');setPagerText('" + LblPageNumberDown.ClientID + "','" + Grvw.ClientID + "')</script>";
                }

                Grvw.AllowPaging = true;
                Grvw.PageIndex = PageIndex;
                // A non-positive size is written back to the property as 10.
                if (RecordPerPage <= 0)
                {
                    RecordPerPage = 10;
                }
                Grvw.PageSize = RecordPerPage;

            }

            // Always appended, whether or not paging is on; it hands the selection index and click
            // script to client globals and then calls sT_U.
            ltPage.Text = ltPage.Text + "<script language='javascript' type='text/javascript'>sMultiColumnSelectionIndex=\"" + this.MultiColumnSelectionIndex + "\";singleClickFunction=\"" + this.ClickJsEventGrid + "\";"
                + "sT_U('" + HdnSelectedValue.ClientID + "','" + txtSearchBox.ClientID + "')</script>";

            Grvw.PageIndexChanging += new GridViewPageEventHandler(Grvw_PageIndexChanging);

            object obD = _DataSource;
            if (obD != null)
            {
                if (obD.GetType() == typeof(System.Data.DataSet) || obD.GetType() == typeof(System.Data.DataTable) || obD.GetType() == typeof(System.Data.DataView))
                {

                    // A DataSet with no tables leaves this empty view with no Table, so the column
                    // lookup below throws.
                    Dvw = new DataView();
                    switch (obD.GetType().Name)
                    {
                        case "DataSet":
                            if (((System.Data.DataSet)obD).Tables.Count > 0)
                            {
                                Dvw = ((System.Data.DataSet)obD).Tables[0].DefaultView;
                            }
                            break;
                        case "DataTable":
                            Dvw = ((System.Data.DataTable)obD).DefaultView;
                            break;
                        case "DataView":
                            Dvw = (System.Data.DataView)obD;
                            break;
                        default:
                            break;
                    }

                    #region Searching and Sorting

                    string sortBy = "";
                    // Example: DefaultSortIndex "1" on a table with columns Code and Name sorts by
                    // Name, sets HdnCol to "1" and shows "Search By :Name".
                    int defaultColIndex = Convert.ToInt16(this.DefaultSortIndex);
                    HdnCol.Value = defaultColIndex.ToString();
                    sortBy = Dvw.Table.Columns[defaultColIndex].ColumnName;

                    lblSearchBy.Text = "Search By :" + sortBy;

                    if (IsMultiSelected)
                    {
                        if (Dvw != null)
                        {
                            // The column is added to the underlying DataTable itself, so the
                            // caller's table changes. Binding that same table again in
                            // multi-select mode fails, because a second "Selection" column is a
                            // duplicate name.
                            System.Data.DataColumn column = new System.Data.DataColumn("Selection");
                            Dvw.Table.Columns.Add(column);

                            Dvw.Table.Columns["Selection"].SetOrdinal(0);
                        }
                        // The Selection column shifts every column right by one, so the search
                        // column moves up by one to point at the same data; for example, "1"
                        // becomes "2".
                        HdnCol.Value = Convert.ToString(defaultColIndex + 1);
                    }

                    if (sortBy == "")
                    {
                        sortBy = Dvw.Table.Columns[0].ColumnName;
                    }
                    Dvw.Sort = sortBy;

                    if (AllowAlphaPageing == true)
                    {
                        if (AlphaChar == null)
                        {
                            AlphaChar = "A";
                        }
                        // Each pass appends a clause ending in "or ", and the Substring removes
                        // those last three characters. For column Name this gives " Name like
                        // ('0%') or ... Name like ('9%') ". An existing filter X becomes "X and (
                        // ... )".
                        if (AlphaChar == "(0 - 9)")
                        {
                            if (RowFilter != "" && RowFilter != null)
                            {
                                RowFilter = RowFilter + " and (";
                                for (int x = 0; x <= 9; x++)
                                {
                                    RowFilter = RowFilter + " " + Dvw.Table.Columns[AlphaColumnIndex].ColumnName + " like ('" + x.ToString() + "%') or ";
                                }
                                RowFilter = RowFilter.Substring(0, RowFilter.Length - 3);
                                RowFilter = RowFilter + " )";
                            }
                            else
                            {
                                for (int x = 0; x <= 9; x++)
                                {
                                    RowFilter = RowFilter + " " + Dvw.Table.Columns[AlphaColumnIndex].ColumnName + " like ('" + x.ToString() + "%') or ";
                                }
                                RowFilter = RowFilter.Substring(0, RowFilter.Length - 3);
                            }
                        }
                        else
                        {
                            if (RowFilter != "" && RowFilter != null)
                            {
                                // Example: letter B with filter "Active = 1" becomes "Active = 1
                                // and Name like ('B%')"; single quotes in the letter are doubled.
                                RowFilter = RowFilter + " and " + Dvw.Table.Columns[AlphaColumnIndex].ColumnName + " like ('" + AlphaChar.Replace("'", "''") + "%')";
                            }
                            else
                            {
                                RowFilter = "" + Dvw.Table.Columns[AlphaColumnIndex].ColumnName + " like ('" + AlphaChar.Replace("'", "''") + "%')";
                            }
                        }
                    }

                    if (RowFilter != "")
                    {
                        Dvw.RowFilter = RowFilter;
                    }

                    #endregion

                    // Bind The DataGrid
                    Grvw.DataSource = Dvw;
                    Grvw.DataBind();
                }
            }


            GridAttributs();
        }

        /// <summary>
        /// The grid only moves to the page held in PageIndex after the handlers run, so handlers
        /// decide the new page.
        /// </summary>
        private void Grvw_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            OnPageIndexChanging(e);
            Grvw.PageIndex = PageIndex;
        }

        [Description("Raised when the user set Allow Paging."), Category("Action")]
        protected virtual void OnPageIndexChanging(GridViewPageEventArgs e)
        {
            // Handlers run first, then AttachEvents rewires the client hooks and rebuilds the
            // header from whatever the handlers bound.
            GridViewPageEventHandler click = (GridViewPageEventHandler)this.Events[EventPageIndexChangeKey];
            if (click != null) click(this, e);
            AttachEvents();
        }

        public event GridViewPageEventHandler PageIndexChanging
        {
            add
            {
                this.Events.AddHandler(EventPageIndexChangeKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(EventPageIndexChangeKey, value);
            }
        }

        #endregion

        #region OK Button Click

        private void BtnOK_Click(object sender, EventArgs e)
        {
            OnOk(e);
        }

        /// <summary>
        /// Handlers can read SelectedValue before the field is emptied. Emptying it afterwards
        /// means the next page renders with no selection.
        /// </summary>
        protected virtual void OnOk(EventArgs e)
        {
            EventHandler OkClicked = (EventHandler)this.Events[EventOKKey];
            if (OkClicked != null) OkClicked(this, e);
            AttachEvents();
            HdnSelectedValue.Value = "";
        }

        [Description("Raised when the user clicks the OK button."), Category("Action")]
        public event EventHandler OK
        {
            add
            {
                this.Events.AddHandler(EventOKKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(EventOKKey, value);
            }
        }

        #endregion

        #region Cancel Button Click

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            OnCancel(e);
        }

        /// <summary>
        /// After handlers run, the client hooks are rewired; the selection field is left unchanged,
        /// unlike after OK.
        /// </summary>
        protected virtual void OnCancel(EventArgs e)
        {
            EventHandler clicked = (EventHandler)this.Events[EventCancelKey];
            if (clicked != null) clicked(this, e);
            AttachEvents();
        }

        [Description("Raised when the user clicks the Cancel button."), Category("Action")]
        public event EventHandler Cancel
        {
            add
            {
                this.Events.AddHandler(EventCancelKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(EventCancelKey, value);
            }
        }


        #endregion

        #region Radio Button Click

        /// <summary>
        /// Handlers run before the bind, so they can change DataSource or RowFilter first.
        /// GridDataBound returns at once if the grid was already bound in this request.
        /// </summary>
        private void RBLOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnSelectedIndexChanged(EventArgs.Empty);
            GridDataBound();
        }

        /// <summary>
        /// Unlike the other raise methods, this does not call AttachEvents; the rebind in the
        /// caller runs GridAttributs instead.
        /// </summary>
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            EventHandler click = (EventHandler)this.Events[EventChangeKey];
            if (click != null) click(this, e);
        }

        [Description("Raised when the user clicks the button."), Category("Action")]
        public event EventHandler SelectedChange
        {
            add
            {
                this.Events.AddHandler(EventChangeKey, value);
            }
            remove
            {
                this.Events.RemoveHandler(EventChangeKey, value);
            }
        }

        #endregion

        [DefaultValue("A")]
        public string AlphaChar
        {
            set { _AlphaChar = value; }
            get { return _AlphaChar; }
        }

        [DefaultValue(false)]
        public bool AllowAlphaPageing
        {
            set { _AllowAlphaPageing = value; }
            get
            {
                return _AllowAlphaPageing;
            }
        }

        [DefaultValue(0)]
        public int AlphaColumnIndex
        {
            set { _AlphaColumnIndex = value; }
            get
            {
                return _AlphaColumnIndex;
            }
        }

        #region Alpha Click

        /// <summary>
        /// Builds 27 links, "(0 - 9)" followed by A to Z, into the page label or labels chosen by
        /// PagePosition. The current AlphaChar appears as plain text rather than a link, and
        /// nothing is built unless AllowAlphaPageing is true.
        /// </summary>
        private void CreateAlphaLink(bool Eve)
        {
            string Script = "";

            if (AllowAlphaPageing == true)
            {
                AllowPageing = false;
                Grvw.AllowPaging = false;

                //65 = 'A' ASCII value,
                int n = 64;
                string res = "";
                string Str = "";
                string ClStr = "";
                if (LinkCssClass != "")
                {
                    ClStr = " class='" + LinkCssClass + "' ";
                }                

                Str = "(0 - 9)";
                // Returns a __doPostBack call targeting LnkAlpha with the letter as its argument;
                // when Eve is true the argument is also registered for event validation.
                Script = Page.ClientScript.GetPostBackEventReference(LnkAlpha, Str, Eve);

                if (this.AlphaChar != Str)
                {
                    // The link first calls sAp with the letter and the hidden field's client ID,
                    // then posts back. The server reads the letter from that hidden field.
                    res = res + "&nbsp;&nbsp;" + "<a " + ClStr + " href=\"javascript:sAp('" + Str + "','" + this.HdnAlphaChar.ClientID + "');" + Script + "\">" + Str + "</a>" + " ";
                }
                else
                {
                    res = res + "&nbsp;&nbsp;" + Str + " ";
                }

                for (int i = 1; i <= 26; i++)
                {
                    // With n at 64, i from 1 to 26 gives character codes 65 to 90, that is "A" to
                    // "Z".
                    Str = ((char)(n + i)).ToString();                    
                    Script = Page.ClientScript.GetPostBackEventReference(LnkAlpha, Str,Eve);

                    if (this.AlphaChar != Str)
                    {
                        res = res + "&nbsp;&nbsp;" + "<a " + ClStr + " href=\"javascript:sAp('" + Str + "','" + this.HdnAlphaChar.ClientID + "');" + Script + "\">" + Str + "</a>" + " ";
                    }
                    else
                    {
                        res = res + "&nbsp;&nbsp;" + Str + " ";
                    }
                }

                if (PagePosition == PagerPosition.Top)
                {
                    lblPageNumber.Text = (res);
                }
                else if (PagePosition == PagerPosition.Bottom)
                {
                    LblPageNumberDown.Text = (res);
                }
                else if (PagePosition == PagerPosition.TopAndBottom)
                {
                    lblPageNumber.Text = (res);
                    LblPageNumberDown.Text = (res);
                }
            }
        }

        /// <summary>
        /// AlphaChar takes the letter from the hidden field; the filter only takes effect when
        /// GridDataBound runs later in the request, for example from a handler of
        /// AlphaPageIndexChanging.
        /// </summary>
        private void LnkAlpha_Click(object sender, EventArgs e)
        {
            AlphaChar = HdnAlphaChar.Value;            
            OnAlphaPageIndexChanging(e);
        }

        [Description("Raised when the user set Allow Alpha Paging."), Category("Action")]
        protected virtual void OnAlphaPageIndexChanging(EventArgs e)
        {
            // Handlers run before AttachEvents, so a handler that rebinds has its rows styled and
            // its header rebuilt by that call.
            EventHandler click = (EventHandler)this.Events[EventAlphaPageing];
            if (click != null) click(this, e);
            AttachEvents();
        }

        public event EventHandler AlphaPageIndexChanging
        {
            add
            {                
                this.Events.AddHandler(EventAlphaPageing, value);
            }
            remove
            {
                this.Events.RemoveHandler(EventAlphaPageing, value);
            }
        }

        #endregion
    }
}
