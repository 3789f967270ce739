/*
 * Builds ribbon-style toolbar pieces for ASP.NET Web Forms: a group box with up to three template
 * columns above a clickable header, small and big drop-down items that open a hidden pop-up panel
 * through client-side calls, and an icon link button. Each control creates its child controls in
 * OnInit or CreateChildControls. It then styles them and swaps empty image URLs for embedded web
 * resources in CreateChildControls, and writes its markup in Render. Render first calls
 * EnsureChildControls, so that styling is in place by then. Server-side clicks reach page code by
 * copying a public event's handlers onto an inner LinkButton.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ElbeBex{
  /// <summary>
  /// Ribbon Group Container
  /// </summary>
  [System.ComponentModel.Designer(typeof(RibbonContainer))]
  public class Ribbon_Groups : System.Web.UI.WebControls.CompositeControl {
    #region declare controls
    /// <summary>
    /// Panels for the left, center and right columns and for the outer box. They are created in
    /// OnInit, styled in CreateChildControls and written tag by tag in Render.
    /// </summary>
    private Panel PnlLeftRibbon_Group;
    private Panel PnlCenterRibbon_Group;
    private Panel PnlRightRibbon_Group;
    private Panel PnlRibbon_Group;
    /// <summary>
    /// Containers that the matching templates are instantiated into. Each stays null when its
    /// template is not set, and Render uses that null to skip the column.
    /// </summary>
    private Control _LeftControl;
    private Control _CenterControl;
    private Control _RightControl;
    private LinkButton LbtRibbon_Group;
    #endregion

    #region fields

    /// <summary>
    /// An empty or whitespace-only value is replaced in CreateChildControls by the embedded
    /// Ribbon_Background.png URL, which then becomes the table background.
    /// </summary>
    private string _ImageUrl = ""; /* Backgrond image for Ribbon_Group (option) */
    private string _Text;
    private string _CommandName = "";
    private string _CommandArgument = "";
    private string _Tooltip = "";
    private string _HeaderImageUrl = "";
    /// <summary>
    /// Header colors are CSS color strings written straight into style attributes. At render time
    /// the back color is only used when the header image URL is empty.
    /// </summary>
    private string _HeaderFontColor = "#888888";
    private string _HeaderBackColor = "#aecee7";
    private bool _Enabled = true;
    /// <summary>
    /// Computed in CreateChildControls and reused for every column panel and for the table width.
    /// </summary>
    private string sWidth;
    private string sHeight;
    /// <summary>
    /// Number of template columns present, from 0 to 3, used as the header cell's colspan.
    /// </summary>
    private int nColSpan = 0;

    private GrpAlign _GroupAlign;
    private ITemplate _LeftcontentTemplate;
    private ITemplate _CentercontentTemplate;
    private ITemplate _RightcontentTemplate;
    #endregion

    #region Events
    /// <summary>
    /// Handlers subscribed here are copied onto the header LinkButton when CreateChildControls
    /// runs. Handlers added after that never reach the button.
    /// </summary>
    public event EventHandler ClickHead;
    #endregion

    #region Properties
    public string ImageUrl {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }

    public string Text {
      get { return _Text; }
      set { _Text = value; }
    }

    /// <summary>
    /// The enum name becomes the CSS text-align value of every column, so Left gives "Left".
    /// </summary>
    public GrpAlign GroupAlign {
      set { _GroupAlign = value; }
    }

    public string Tooltip {
      set { _Tooltip = value; }
    }
    
    public string HeaderImageUrl {
      get { return _HeaderImageUrl; }
      set { _HeaderImageUrl = value; }
    }

    public string HeaderBackColor {
      get { return _HeaderBackColor; }
      set { _HeaderBackColor = value; }
    }

    public string HeaderFontColor {
      get { return _HeaderFontColor; }
      set { _HeaderFontColor = value; }
    }
    
    public string CommandName {
      get { return _CommandName; }
      set { _CommandName = value; }
    }
    public string CommandArgument {
      get { return _CommandArgument; }
      set { _CommandArgument = value; }
    }

    /// <summary>
    /// Kept in this control's own field. The value is pushed onto the header button in
    /// CreateChildControls and again just before it renders.
    /// </summary>
    public override bool Enabled {
      get { return _Enabled; }
      set { _Enabled = value; }
    }
    
    /// <summary>
    /// LeftContentTemplate for Ribbon Hold control(s)
    /// </summary>
    [PersistenceMode(PersistenceMode.InnerProperty),
    TemplateInstance(TemplateInstance.Single),
    Browsable(false),
    MergableProperty(false)]
    public ITemplate LeftContentTemplate {
      get { return _LeftcontentTemplate; }
      set { _LeftcontentTemplate = value; }
    }

    /// <summary>
    /// CenterContentTemplate for Ribbon Hold control(s)
    /// </summary>
    [PersistenceMode(PersistenceMode.InnerProperty),
    TemplateInstance(TemplateInstance.Single),
    Browsable(false),
    MergableProperty(false)]
    public ITemplate CenterContentTemplate {
      get { return _CentercontentTemplate; }
      set { _CentercontentTemplate = value; }
    }

    /// <summary>
    /// RightContentTemplate for Ribbon Hold control(s)
    /// </summary>
    [PersistenceMode(PersistenceMode.InnerProperty),
    TemplateInstance(TemplateInstance.Single),
    Browsable(false),
    MergableProperty(false)]
    public ITemplate RightContentTemplate {
      get { return _RightcontentTemplate; }
      set { _RightcontentTemplate = value; }
    }
    #endregion

    #region Initialize
    /// <summary>
    /// CreateChildControls for Ribbon Group
    /// </summary>
    protected override void OnInit(EventArgs e) {
      // Templates are instantiated during Init, so their controls are in the tree from the start
      // of the page lifecycle and can take part in postback handling.
      PnlRibbon_Group = new Panel();
      PnlRibbon_Group.ID = "PnlRibbon_Group";
      PnlLeftRibbon_Group = new Panel();
      PnlLeftRibbon_Group.ID = "PnlLeftRibbon_Group";
      PnlCenterRibbon_Group = new Panel();
      PnlCenterRibbon_Group.ID = "PnlCenterRibbon_Group";
      PnlRightRibbon_Group = new Panel();
      PnlRightRibbon_Group.ID = "PnlRightRibbon_Group";
      LbtRibbon_Group = new LinkButton();
      LbtRibbon_Group.ID = "LbtRibbon_Group";

      // A column's container and panel are added to Controls only when its template exists. This
      // sets the order of the control tree, while Render picks the markup order itself.
      if(_LeftcontentTemplate != null) {
        _LeftControl = new Control();
        _LeftcontentTemplate.InstantiateIn(_LeftControl);
        this.Controls.Add(_LeftControl);
        this.Controls.Add(PnlLeftRibbon_Group);
      }

      if(_CentercontentTemplate != null) {
        _CenterControl = new Control();
        _CentercontentTemplate.InstantiateIn(_CenterControl);
        this.Controls.Add(_CenterControl);
        this.Controls.Add(PnlCenterRibbon_Group);
      }

      if(_RightcontentTemplate != null) {
        _RightControl = new Control();
        _RightcontentTemplate.InstantiateIn(_RightControl);
        this.Controls.Add(_RightControl);
        this.Controls.Add(PnlRightRibbon_Group);
      }

      // The header button must be in the tree so that it gets a UniqueID and can raise Click on
      // postback.
      this.Controls.Add(LbtRibbon_Group);
      this.Controls.Add(PnlRibbon_Group);
      base.OnInit(e);
    }

    /// <summary>
    /// This intializes the controls for the Ribbon_Group.
    /// </summary>
    protected override void CreateChildControls() {
      // Width defaults to 100% and height to 75px. For example, Width set to 300px gives "300px"
      // for the table and for each column panel.
      sWidth = (this.Width.IsEmpty) ? "100%" : this.Width.ToString();
      sHeight = (this.Height.IsEmpty) ? "75px" : this.Height.ToString();
      // Starts from zero each time this runs, then counts one per template present below.
      nColSpan = 0;
      
      // A blank ImageUrl falls back to the embedded background image, so the table always gets
      // some background value.
      if(_ImageUrl.Trim().Equals("")) {
        _ImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.Ribbon_Background.png");
      }

      #region head
      // new EventHandler(ClickHead) wraps the invocation list as it stands at this moment. With
      // two subscribers, both run on a header click; with none, the button gets no handler.
      if(ClickHead != null)
        LbtRibbon_Group.Click += new EventHandler(ClickHead);
      // Copied so the button's command event carries these values as well as its Click.
      LbtRibbon_Group.CommandName = _CommandName;
      LbtRibbon_Group.CommandArgument = _CommandArgument;

      #endregion

      #region LEFT/CENTER/RIGHT
      // Hidden overflow on the outer panel and on each column clips template content that exceeds
      // the set size.
      PnlRibbon_Group.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
      // With only the left and right templates set, nColSpan ends at 2 and the header cell spans
      // both columns.
      if(_LeftcontentTemplate != null) {
        nColSpan++;
        PnlLeftRibbon_Group.Style.Add(HtmlTextWriterStyle.Width, sWidth);
        PnlLeftRibbon_Group.Style.Add(HtmlTextWriterStyle.Height, sHeight);
        PnlLeftRibbon_Group.Style.Add("text-align", _GroupAlign.ToString());
        PnlLeftRibbon_Group.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
      }

      if(_CentercontentTemplate != null) {
        nColSpan++;
        PnlCenterRibbon_Group.Style.Add(HtmlTextWriterStyle.Width, sWidth);
        PnlCenterRibbon_Group.Style.Add(HtmlTextWriterStyle.Height, sHeight);
        PnlCenterRibbon_Group.Style.Add("text-align", _GroupAlign.ToString());
        PnlCenterRibbon_Group.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
      }

      if(_RightcontentTemplate != null) {
        nColSpan++;
        PnlRightRibbon_Group.Style.Add(HtmlTextWriterStyle.Width, sWidth);
        PnlRightRibbon_Group.Style.Add(HtmlTextWriterStyle.Height, sHeight);
        PnlRightRibbon_Group.Style.Add("text-align", _GroupAlign.ToString());
        PnlRightRibbon_Group.Style.Add(HtmlTextWriterStyle.Overflow, "hidden");
      }

      // Text is also written as the header cell's title in Render.
      LbtRibbon_Group.Text = _Text;
      LbtRibbon_Group.Enabled = _Enabled;
      LbtRibbon_Group.CssClass = "RbnLnk";
      LbtRibbon_Group.Style.Add(HtmlTextWriterStyle.Color, _HeaderFontColor);

      // A value starting with ~ is resolved into a client URL for the current request. Any other
      // non-empty value is used as given, and an empty one is replaced by the embedded
      // bluebttn.gif.
      if(_HeaderImageUrl != "") {
        if(_HeaderImageUrl.StartsWith("~")) {
          _HeaderImageUrl = this.ResolveClientUrl(_HeaderImageUrl);
        }
      } else {
        _HeaderImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.bluebttn.gif");
      }


      #endregion
    }
    #endregion

    #region Override Methods public.
    protected override void OnPreRender(EventArgs e) {
      // The tooltip is applied in PreRender, so a value set at any time before rendering is used.
      LbtRibbon_Group.ToolTip = _Tooltip;
      ElbeBexComman.AddResources(Page, this);
      base.OnPreRender(e);
    }

    /// <summary>
    /// Markup is written by hand: the outer panel, then a table with a row of column cells and a
    /// second row holding the header button. The panels' own child rendering is not used for this
    /// layout.
    /// </summary>
    protected override void Render(HtmlTextWriter writer) {
      EnsureChildControls();

      // RenderBeginTag writes only the panel's opening div with its styles, not its children. That
      // is why each column panel is opened and closed by hand around its template container.
      PnlRibbon_Group.RenderBeginTag(writer);

      // Attributes and styles queued on the writer attach to the next RenderBeginTag call, here
      // the table.
      writer.AddAttribute(HtmlTextWriterAttribute.Class, "RbnTbl");
      writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
      writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
      writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, _ImageUrl);
      writer.AddStyleAttribute(HtmlTextWriterStyle.Width, sWidth);
      writer.RenderBeginTag(HtmlTextWriterTag.Table);

      // First row: one cell per non-null column container, in left, center, right order.
      writer.RenderBeginTag(HtmlTextWriterTag.Tr);
      if(_LeftControl != null) {
        writer.RenderBeginTag(HtmlTextWriterTag.Td);
        PnlLeftRibbon_Group.RenderBeginTag(writer);
        _LeftControl.RenderControl(writer);
        PnlLeftRibbon_Group.RenderEndTag(writer);
        writer.RenderEndTag();
      }

      if(_CenterControl != null) {
        writer.RenderBeginTag(HtmlTextWriterTag.Td);
        PnlCenterRibbon_Group.RenderBeginTag(writer);
        _CenterControl.RenderControl(writer);
        PnlCenterRibbon_Group.RenderEndTag(writer);
        writer.RenderEndTag();
      }

      if(_RightControl != null) {
        writer.RenderBeginTag(HtmlTextWriterTag.Td);
        PnlRightRibbon_Group.RenderBeginTag(writer);
        _RightControl.RenderControl(writer);
        PnlRightRibbon_Group.RenderEndTag(writer);
        writer.RenderEndTag();
      }
      writer.RenderEndTag();

      // These attributes are queued after the Tr has been opened, so they land on the Td opened
      // below. That gives the header cell its colspan, title, centering and colors.
      writer.RenderBeginTag(HtmlTextWriterTag.Tr);
      // All three templates give colspan "3"; with no template the value is "0" and the first row
      // is empty.
      writer.AddAttribute(HtmlTextWriterAttribute.Colspan, nColSpan.ToString());
      writer.AddAttribute(HtmlTextWriterAttribute.Title, _Text);
      writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "Center");
      writer.AddStyleAttribute(HtmlTextWriterStyle.Color, _HeaderFontColor);

      // A non-empty header image URL takes precedence, and the back color is used only when it is
      // empty.
      if(_HeaderImageUrl != "") {
        writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, _HeaderImageUrl);
      } else if(_HeaderBackColor != "") {
        writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, _HeaderBackColor);
      }

      writer.RenderBeginTag(HtmlTextWriterTag.Td);
      // Applied again right before rendering, so a change to Enabled after CreateChildControls
      // still shows.
      LbtRibbon_Group.Enabled = _Enabled;
      LbtRibbon_Group.RenderControl(writer);
      writer.RenderEndTag();
      writer.RenderEndTag();

      writer.RenderEndTag();
      PnlRibbon_Group.RenderEndTag(writer);
    }
    #endregion

    #region Enum
    /// <summary>
    /// Values used only through ToString() as the text-align of the columns.
    /// </summary>
    public enum GrpAlign {
      Left,
      Center,
      Right,
      HEADSHORT
    }
    #endregion
  }
  /// <summary>
  /// RibbonDropDown Small Item
  /// </summary>
  [System.ComponentModel.Designer(typeof(RibbonContainer))]
  [ElbeBexComman]
  public class Ribbon_DDSmallItem : System.Web.UI.WebControls.CompositeControl {
    #region declare controls
    private string _Text = "";
    private string _ImageUrl = "";
    private string _Tooltip = "";
    private string _BackGroundImageUrl = "";
    private Panel Pnl;
    private Panel PnlSmallItem;
    private Panel PnlContentTemplate;
    private PlaceHolder PhContentTemplate;
    private HtmlImage ImgSmall;
    private HtmlImage ImgArrow;
    private Literal Ltrl;
    /// <summary>
    /// Holds the instantiated template; it stays null when no template is set.
    /// </summary>
    private Control _ContentControl;
    #endregion
    #region fields
    private bool _UseImage;
    private ITemplate _ContentTemplate;
    #endregion
    #region Properties
    public string Text {
      get { return _Text; }
      set { _Text = value; }
    }
    public string Tooltip {
      get { return _Tooltip; }
      set { _Tooltip = value; }
    }
    public string ImageUrl {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    public string BackGroundImageUrl {
      get { return _BackGroundImageUrl; }
      set { _BackGroundImageUrl = value; }
    }
    [PersistenceMode(PersistenceMode.InnerProperty),
    TemplateInstance(TemplateInstance.Single),
    Browsable(false),
    MergableProperty(false)]
    public ITemplate ContentTemplate {
      get { return _ContentTemplate; }
      set { _ContentTemplate = value; }
    }
    public bool UseImage {
      get { return _UseImage; }
      set { _UseImage = value; }
    }
    #endregion
    #region Initialize
    /// <summary>
    /// CreateChildControls for Ribbon Group.
    /// </summary>
    protected override void OnInit(EventArgs e) {
      Pnl = new Panel();
      Pnl.ID = "Pnl";
      PnlSmallItem = new Panel();
      PnlSmallItem.ID = "PnlDDSI";
      PnlContentTemplate = new Panel();
      PnlContentTemplate.ID = "PnlCT";
      ImgArrow = new HtmlImage();
      ImgArrow.ID = "ImgAr";
      PhContentTemplate = new PlaceHolder();
      PhContentTemplate.ID = "PhCT";
      ImgSmall = new HtmlImage();
      ImgSmall.ID = "ImgSmall";
      Ltrl = new Literal();
      Ltrl.ID = "Ltrl";

      // Inline handlers swap RSI_Out and RSI_Over on hover, so the look depends on those CSS
      // classes being present.
      PnlSmallItem.CssClass = "RSI_Out";

      PnlSmallItem.Attributes.Add("onmouseout", "this.className='RSI_Out'");
      PnlSmallItem.Attributes.Add("onmouseover", "this.className='RSI_Over'");

      // With a template, its controls sit in a placeholder inside a pop-up panel that starts
      // hidden and absolutely positioned. Without a template, the pop-up panel is not added to the
      // tree.
      if(_ContentTemplate != null) {
        _ContentControl = new Control();
        _ContentTemplate.InstantiateIn(_ContentControl);

        PhContentTemplate.Controls.Add(_ContentControl);

        PnlContentTemplate.CssClass = "RbnMenu";
        PnlContentTemplate.Style.Add(HtmlTextWriterStyle.BackgroundColor, "whitesmoke");
        PnlContentTemplate.Style.Add(HtmlTextWriterStyle.Position, "absolute");
        PnlContentTemplate.Style.Add(HtmlTextWriterStyle.Display, "none");

        PnlContentTemplate.Controls.Add(PhContentTemplate);


        Pnl.Controls.Add(PnlContentTemplate);
      }
      #region controls add
      ImgSmall.Attributes.Add("class", "RbnImg");
      Pnl.Controls.Add(ImgSmall);
      Pnl.Controls.Add(Ltrl);
      // The arrow's URL is fetched during Init, so Page must already be set when OnInit runs.
      ImgArrow.Src = this.Page.ClientScript.GetWebResourceUrl(this.GetType(),
                                                "ElbeBex.imgs.arrow_dr2.gif");
      ImgArrow.Attributes.Add("class", "RbnImg");
      Pnl.Controls.Add(ImgArrow);
      // Tree order here differs from markup order: Render writes the icon, text and arrow inside
      // PnlSmallItem.
      Pnl.Controls.Add(PnlSmallItem);
      this.Controls.Add(Pnl);
      #endregion
      base.OnInit(e);
    }

    /// <summary>
    /// Delegates to IntControl, which only sets values on controls created in OnInit, so OnInit
    /// must have run first.
    /// </summary>
    protected override void CreateChildControls() {
      IntControl();
    }

    /// <summary>
    /// This intializes the controls for the DropDown SmallItem.
    /// </summary>
    private void IntControl() {
      HtmlTable tSmallItem = new HtmlTable();
      HtmlTableRow trSmallItem = new HtmlTableRow();
      HtmlTableCell tdSmallItem = new HtmlTableCell();
      tSmallItem.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
      tSmallItem.Style.Add(HtmlTextWriterStyle.FontSize, "8pt");
      tSmallItem.CellPadding = 0;
      tSmallItem.CellSpacing = 0;
      tSmallItem.Width = "100%";

      // A blank background falls back to the embedded Ribbon_Background.png, set on the outer
      // panel.
      if(_BackGroundImageUrl.Trim().Equals("")) {
        _BackGroundImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.Ribbon_Background.png");
      }
      Pnl.Style.Add(HtmlTextWriterStyle.BackgroundImage, _BackGroundImageUrl);

      // When UseImage is false, no Src is set and Render skips the icon. When it is true and
      // ImageUrl is empty, the embedded application_side.png is used.
      if(_UseImage) {
        if(_ImageUrl.Equals("")) {
          _ImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), 
                                                "ElbeBex.imgs.application_side.png");
        }
        ImgSmall.Src = _ImageUrl;
      }

      if(!_Text.Equals("")) {
        Ltrl.Text = _Text;
      }

      // Width affects only the pop-up panel; an empty Width leaves its width to CSS.
      String sWidth = (this.Width.IsEmpty)? "": this.Width.ToString();

      if(!sWidth.Equals("")) {
        PnlContentTemplate.Style.Add(HtmlTextWriterStyle.Width, sWidth);
      }

      PnlSmallItem.ToolTip = _Tooltip;
    }
    #endregion
    #region Override Methods public.
    protected override void OnPreRender(EventArgs e) {
      ElbeBexComman.AddResources(Page, this);
      base.OnPreRender(e);
    }

    protected override void Render(HtmlTextWriter writer) {
      EnsureChildControls();
      // The client handlers are added in Render, once the controls sit in their final naming
      // containers. Each handler passes the pop-up panel's ClientID as a quoted string, so script
      // can find that element.
      PnlContentTemplate.Attributes.Add("onmouseover", "LorroTec.KeepMenu('" + PnlContentTemplate.ClientID + "')");
      PnlContentTemplate.Attributes.Add("onmouseout", "LorroTec.HideMenu('" + PnlContentTemplate.ClientID + "')");
      // The MenuOpener attribute records the outer panel's ClientID on the pop-up for the client
      // script.
      PnlContentTemplate.Attributes.Add("MenuOpener", Pnl.ClientID);

      PnlSmallItem.Attributes.Add("onclick", "LorroTec.ShowMenu(this, '" + PnlContentTemplate.ClientID + "')");

      #region rendering .. drop down
      // The pop-up panel and the item strip (icon, text and arrow) are written inside the outer panel.
      Pnl.RenderBeginTag(writer);
      // The pop-up panel is rendered whole, before the strip. The strip's children are then
      // written by hand, so the icon appears only when UseImage is set.
      PnlContentTemplate.RenderControl(writer);
      PnlSmallItem.RenderBeginTag(writer);
      if(_UseImage)
        ImgSmall.RenderControl(writer);
      Ltrl.RenderControl(writer);
      ImgArrow.RenderControl(writer);
      PnlSmallItem.RenderEndTag(writer);
      Pnl.RenderEndTag(writer);
      #endregion
    }
    #endregion
  }
  /// <summary>
  /// Ribbon Big Drop Down Item
  /// </summary>
  public class Ribbon_DDBigItem : System.Web.UI.WebControls.CompositeControl {
    #region declare controls
    private string _Text = "";
    private string _ImageUrl = "";
    private string _Tooltip = "";
    private string _BackGroundImageUrl = "";
    private Panel Pnl;
    private Panel PnlBigItem;
    private Panel PnlContentTemplate;
    private PlaceHolder PhContentTemplate;
    private HtmlImage ImgBig;
    private HtmlImage ImgArrow;
    private Literal Ltrl;
    private ITemplate _ContentTemplate;
    #endregion
    #region Properties
    public string Text {
      get { return _Text; }
      set { _Text = value; }
    }
    public string Tooltip {
      get { return _Tooltip; }
      set { _Tooltip = value; }
    }
    public string ImageUrl {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    public string BackGroundImageUrl {
      get { return _BackGroundImageUrl; }
      set { _BackGroundImageUrl = value; }
    }
    [PersistenceMode(PersistenceMode.InnerProperty),
    TemplateInstance(TemplateInstance.Single),
    Browsable(false),
    MergableProperty(false)]
    public ITemplate ContentTemplate {
      get { return _ContentTemplate; }
      set { _ContentTemplate = value; }
    }
    #endregion
    /// <summary>
    /// Every child is built here rather than in OnInit, so the tree only exists after
    /// EnsureChildControls has run.
    /// </summary>
    protected override void CreateChildControls() {
      IntControl();
    }

    private void IntControl() {
      HtmlTable tBigItem = new HtmlTable();
      HtmlTableRow trBigITem = new HtmlTableRow();
      HtmlTableCell tdBigItem = new HtmlTableCell();

      tBigItem.Attributes.Add("class", "RbnTbl");
      tBigItem.Style.Add(HtmlTextWriterStyle.TextAlign, "center");
      tBigItem.CellPadding = 0;
      tBigItem.CellSpacing = 0;

      // An empty ImageUrl falls back to the embedded reply.png.
      if(_ImageUrl.Equals("")) {
        _ImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.reply.png");
      }

      Pnl = new Panel();
      // The outer panel takes this control's ID, so its client ID repeats that ID nested inside
      // this control's own.
      Pnl.ID = this.ID;
      PnlBigItem = new Panel();
      PnlBigItem.ID = "PnlBigItem";
      PnlContentTemplate = new Panel();
      PnlContentTemplate.ID = "PnlContentTemplate";
      ImgBig = new HtmlImage();
      ImgBig.ID = "ImgBig";
      ImgArrow = new HtmlImage();
      ImgArrow.ID = "ImgArrow";
      Ltrl = new Literal();
      Ltrl.ID = "Ltrl";
      PhContentTemplate = new PlaceHolder();
      PhContentTemplate.ID = "PhContentTemplate";

      // The table gets three single-cell rows: the big image, the text, then the arrow. After each
      // row is added, new row and cell instances are created for the next one.
      ImgBig.Src = _ImageUrl;
      ImgBig.Attributes.Add("class", "RbnImg");
      tdBigItem.Controls.Add(ImgBig);
      trBigITem.Controls.Add(tdBigItem);
      tBigItem.Controls.Add(trBigITem);
      trBigITem = new HtmlTableRow();
      tdBigItem = new HtmlTableCell();

      Ltrl.Text = _Text;
      tdBigItem.Controls.Add(Ltrl);
      trBigITem.Controls.Add(tdBigItem);
      tBigItem.Controls.Add(trBigITem);
      trBigITem = new HtmlTableRow();
      tdBigItem = new HtmlTableCell();

      ImgArrow.Src = this.Page.ClientScript.GetWebResourceUrl(this.GetType(),
                                                "ElbeBex.imgs.arrow_dr2.gif");
      ImgArrow.Attributes.Add("class", "RbnImg");
      tdBigItem.Controls.Add(ImgArrow);
      trBigITem.Controls.Add(tdBigItem);
      tBigItem.Controls.Add(trBigITem);

      PnlBigItem.ToolTip = _Tooltip;
      PnlBigItem.CssClass = "RBI_Out";

      PnlBigItem.Controls.Add(tBigItem);

      // A blank background falls back to the embedded Ribbon_Background.png, set on the outer
      // panel.
      if(_BackGroundImageUrl.Trim().Equals("")) {
        _BackGroundImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.Ribbon_Background.png");
      }
      Pnl.Style.Add(HtmlTextWriterStyle.BackgroundImage, _BackGroundImageUrl);
      // The pop-up panel always starts hidden and is shown only by the client script.
      PnlContentTemplate.Style.Add(HtmlTextWriterStyle.Display, "none");

      // The template is instantiated into a fresh container each time this runs and placed in the
      // pop-up through the placeholder.
      if(_ContentTemplate != null) {
        Control _control = new Control();
        _ContentTemplate.InstantiateIn(_control);

        PhContentTemplate.Controls.Add(_control);
        PnlContentTemplate.CssClass = "RbnMenu";
        PnlContentTemplate.Controls.Add(PhContentTemplate);

        Pnl.Controls.Add(PnlContentTemplate);
      }

      Pnl.Controls.Add(PnlBigItem);
      // The panel is attached to the tree before the ClientIDs below are read, so the IDs reflect
      // its final position.
      this.Controls.Add(Pnl);

      PnlBigItem.Attributes.Add("onmouseout", "this.className='RBI_Out'");
      PnlBigItem.Attributes.Add("onmouseover", "this.className='RBI_Over'");
      PnlBigItem.Attributes.Add("onclick", "LorroTec.ShowMenu(this, '" + PnlContentTemplate.ClientID + "')");
      PnlContentTemplate.Attributes.Add("onmouseover", "LorroTec.KeepMenu('" + PnlContentTemplate.ClientID + "')");
      PnlContentTemplate.Attributes.Add("onmouseout", "LorroTec.HideMenu('" + PnlContentTemplate.ClientID + "')");
      // Here MenuOpener holds the clickable big-item panel's ClientID, not the outer panel's.
      PnlContentTemplate.Attributes.Add("MenuOpener", PnlBigItem.ClientID);
    }

    #region Override Methods public.
    protected override void OnPreRender(EventArgs e) {
      ElbeBexComman.AddResources(Page, this);
      base.OnPreRender(e);
    }

    protected override void Render(HtmlTextWriter writer) {
      EnsureChildControls();
      CreateControl(writer);
    }

    /// <summary>
    /// The outer panel renders its whole subtree normally: the pop-up when present, then the item
    /// table.
    /// </summary>
    private void CreateControl(HtmlTextWriter writer) {
      #region rendering .. buttonitem
      Pnl.RenderControl(writer);
      #endregion
    }

    #endregion
  }
  /// <summary>
  /// Icon Item(ie. messenger, msn)
  /// </summary>
  public class Ribbon_IconItem : System.Web.UI.WebControls.CompositeControl {
    #region declare controls
    private string _ImageUrl = "";
    private string _Tooltip = "";
    private string _clientclick = "";
    private string _CommandName = "";
    private string _CommandArgument = "";
    private Panel PnlIconItem;
    private LinkButton LbtImg;
    private HtmlImage ImgBig;
    #endregion

    #region Event
    /// <summary>
    /// Handlers subscribed here are copied onto the inner LinkButton when CreateChildControls runs.
    /// Handlers added after that are not wired.
    /// </summary>
    public event EventHandler Click;
    #endregion

    #region Properties
    public string Tooltip {
      get { return _Tooltip; }
      set { _Tooltip = value; }
    }
    public string ImageUrl {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    public string OnClientClick {
      get { return _clientclick; }
      set { _clientclick = value; }
    }
    public string CommandName {
      get { return _CommandName; }
      set { _CommandName = value; }
    }
    public string CommandArgument {
      get { return _CommandArgument; }
      set { _CommandArgument = value; }
    }
    #endregion
    /// <summary>
    /// CreateChildControls for Ribbon IconItem.
    /// </summary>
    protected override void OnInit(EventArgs e) {
      // The panel takes this control's ID. The image sits inside the link button, so clicking the
      // image posts back through it.
      PnlIconItem = new Panel();
      PnlIconItem.ID = this.ID;
      LbtImg = new LinkButton();
      LbtImg.ID = "LbtImg";
      ImgBig = new HtmlImage();
      ImgBig.ID = "ImgBig";

      LbtImg.Controls.Add(ImgBig);
      PnlIconItem.Controls.Add(LbtImg);
      this.Controls.Add(PnlIconItem);
      base.OnInit(e);
    }

    /// <summary>
    /// Wires the click and command values first, then the sizing and styling, then the client
    /// attributes.
    /// </summary>
    protected override void CreateChildControls() {
      if(Click != null) {
        LbtImg.Click += new EventHandler(Click);
      }
      LbtImg.CommandName = _CommandName;
      LbtImg.CommandArgument = _CommandArgument;
      AddCssStyle();
      AddJsFunction();
    }

    private void AddCssStyle() {
      // Height and width default to 16px each; for example, Width 24px with no Height gives 24px
      // by 16px.
      String sHeight = (!this.Height.IsEmpty) ? this.Height.ToString() : "16px";
      String sWidth = (this.Width.IsEmpty) ? "16px" : this.Width.ToString();

      PnlIconItem.ToolTip = _Tooltip;
      PnlIconItem.CssClass = "RII_Out";
      PnlIconItem.Style.Add(HtmlTextWriterStyle.Height, sHeight);
      PnlIconItem.Style.Add(HtmlTextWriterStyle.Width, sWidth);
      
      // An empty ImageUrl falls back to the embedded arrow_refresh.png.
      if(_ImageUrl.Equals("")) {
        _ImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), 
                                                "ElbeBex.imgs.arrow_refresh.png");
      }
      ImgBig.Src = _ImageUrl;
      ImgBig.Attributes.Add("class", "RbnImg");
      LbtImg.CssClass = "RbnLnk";
    }

    private void AddJsFunction() {
      PnlIconItem.Attributes.Add("onmouseout", "this.className='RII_Out'");
      PnlIconItem.Attributes.Add("onmouseover", "this.className='RII_Over'");
      // Double quotes are stripped before the script goes into the onclick attribute, so string
      // literals in OnClientClick need single quotes. For example, doIt('a') passes through
      // unchanged.
      if(!_clientclick.Equals(""))
        PnlIconItem.Attributes.Add("onclick", _clientclick.Replace("\"", ""));
    }

    #region Override Methods public.
    protected override void OnPreRender(EventArgs e) {
      ElbeBexComman.AddResources(Page, this);
      base.OnPreRender(e);
    }

    /// <summary>
    /// EnsureChildControls runs the styling first, then the panel renders its link and image
    /// normally.
    /// </summary>
    protected override void Render(HtmlTextWriter writer) {
      EnsureChildControls();
      PnlIconItem.RenderControl(writer);
    }
    #endregion
  }
}
