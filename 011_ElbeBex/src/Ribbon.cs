/*
 * Ribbon server controls for ASP.NET Web Forms, plus a helper class that loads layout data by
 * reflection and applies it to a caller's controls. Ribbon_Gallery sorts its template's controls
 * into a visible strip and a hidden panel of rows that an arrow panel opens through client script.
 * Ribbon_BigItem renders an image link above a text link inside a panel whose class changes on
 * hover. Both controls call ElbeBexComman.AddResources in OnPreRender, so the embedded stylesheet
 * and script are linked once per page. CallReflactionFunction picks a layout type by product code,
 * calls its SetRibbonLayout method and passes the returned DataSet to SetCtrlProps and then
 * Fillcmbs, in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design;

namespace ElbeBex
{
    /// <summary>
    /// Derives from System.Attribute but serves as a holder of helpers: AddResources is static,
    /// while CallReflactionFunction and the two methods it calls are instance methods, so callers
    /// need an instance.
    /// </summary>
    public class ElbeBexComman : System.Attribute
    {

        /// <summary>
        /// Page.Header must exist, which needs a head element with runat="server". The link's fixed
        /// ID lets several controls call this on one page while the stylesheet is added only once.
        /// Resource URLs are resolved against the assembly of ctrl's type.
        /// </summary>
        public static void AddResources(System.Web.UI.Page Page, Control ctrl)
        {
            HtmlLink _CSSLiteral = new HtmlLink();
            _CSSLiteral.ID = "ElbeBex_LnkCSS";

            //Check if Literal Control is already in the Page.Header. If not then Add it
            if (Page.Header.FindControl("ElbeBex_LnkCSS") == null)
            {
                _CSSLiteral.Href = Page.ClientScript.GetWebResourceUrl(ctrl.GetType(), "ElbeBex.Ribbon.css");
                _CSSLiteral.Attributes.Add("rel", "stylesheet");
                _CSSLiteral.Attributes.Add("type", "text/css");

                Page.Header.Controls.Add(_CSSLiteral);

                //Adding Java Script
                if (!Page.ClientScript.IsClientScriptIncludeRegistered("ElbeBexJS"))
                {
                    // The script include is registered only inside the branch that adds the link,
                    // so when a link with this ID is already in the header the script check is
                    // never reached.
                    Page.ClientScript.RegisterClientScriptInclude("ElbeBexJS", Page.ClientScript.GetWebResourceUrl(ctrl.GetType(), "ElbeBex.Ribbon.js"));
                }
            }
        }

        /// <summary>
        /// Loads the layout type chosen by pSoft, creates it with its parameterless constructor and
        /// calls SetRibbonLayout(string, int, Control[], Page) with pCodeNo, pYear, pRsi and page.
        /// A non-null result must be a DataSet: table 0 sets control properties, table 1 names the
        /// value and text fields, and tables 2 onward are drop-down data sources. Every exception
        /// raised on the way is caught and discarded, so the controls keep the settings from their
        /// markup.
        /// </summary>
        public void CallReflactionFunction(string pSoft, string pCodeNo, int pYear, Control[] pRsi, Page page)
        {
            System.Reflection.Assembly _RibbonLayout;
            Type _LayoutClass = null;
            System.Reflection.MethodInfo _LayoutMethod;
            object _LayoutObject = null;
            object _RibbonObject = null;
            DataSet _dsRibbon = null;

            DataTable dtSetCtrl = new DataTable("tbl_SetCtrl");
            dtSetCtrl.Columns.AddRange(new DataColumn[5] { new DataColumn("CtrlId", typeof(int)),
																	 new DataColumn("Enable", typeof(bool)),
																	 new DataColumn("Text", typeof(string)),
																	 new DataColumn("Visible", typeof(bool)),
																	 new DataColumn("Script", typeof(string))});

            DataTable dtCombo = new DataTable("tbl_cmb");
            dtCombo.Columns.AddRange(new DataColumn[3] { new DataColumn("Dropdown", typeof(string)),
																new DataColumn("ValueField", typeof(int)),
																new DataColumn("TextField", typeof(int))});

            try
            {
                // The match is exact and case-sensitive, and every case loads the same DLL path
                // with a different type name. A code not listed leaves _LayoutClass null, so the
                // GetMethod call below throws into the empty catch.
                switch (pSoft)
                {

                    case "TAX":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutTax");
                        dtCombo.Rows.Add(new object[] { "Billing" });
                        break;


                    case "TDS":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutTds");
                        break;

                    case "BAL":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutBal");
                        break;

                    case "SERVE":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutServe");
                        dtCombo.Rows.Add(new object[] { "Period" });
                        dtCombo.Rows.Add(new object[] { "Service" });
                        dtCombo.Rows.Add(new object[] { "Billing" });
                        break;

                    case "VAT":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutVat");
                        break;

                    case "ROC":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutRoc");
                        break;
                    case "CMA":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutCma");
                        break;
                    case "CHK":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutChk");
                        break;
                    case "PAYROLL":
                        _RibbonLayout = System.Reflection.Assembly.LoadFrom(page.Server.MapPath("~/bin/Ribbon.SetRibbon.dll"));
                        _LayoutClass = _RibbonLayout.GetType("Ribbon.SetRibbon.RbnLayoutPayroll");
                        break;
                }

                // GetMethod returns null unless a public instance method takes exactly these four
                // parameter types, and Invoke on that null then throws.
                _LayoutMethod = _LayoutClass.GetMethod("SetRibbonLayout", new Type[] { typeof(string), typeof(int), typeof(Control[]), typeof(Page) });
                _RibbonObject = Activator.CreateInstance(_LayoutClass);
                _LayoutObject = _LayoutMethod.Invoke(_RibbonObject, new object[] { pCodeNo, pYear, pRsi, page });

                if (_LayoutObject != null)
                {
                    // The cast throws InvalidCastException if SetRibbonLayout returns anything
                    // other than a DataSet, and no controls are changed.
                    _dsRibbon = (DataSet)_LayoutObject;

                    SetCtrlProps(_dsRibbon.Tables[0], pRsi);
                    Fillcmbs(_dsRibbon, pRsi);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each row of dt sets one element of rsi, chosen by CtrlId. Enable is negated, so true
        /// disables the control. Text, Visible and Script are applied only when they are not
        /// DBNull. Each element is first cast to Ribbon_SmallItem; if that cast throws, the catch
        /// treats the element as a DropDownList, which takes no Text and gets Script as an onclick
        /// attribute. Example: the row {CtrlId 3, Enable true, Visible DBNull} sets rsi[3].Enabled
        /// to false and leaves Visible alone.
        /// </summary>
        protected void SetCtrlProps(DataTable dt, Control[] rsi)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // CtrlId goes through Convert.ToInt16, so values above 32767 overflow. An index
                // outside rsi throws in both the try and the catch. The second exception leaves
                // this loop and is absorbed by CallReflactionFunction, so later rows are not
                // applied.
                try
                {
                    ((Ribbon_SmallItem)rsi[Convert.ToInt16(dr["CtrlId"])]).Enabled = !Convert.ToBoolean(dr["Enable"]);

                    if (dr["Text"] != DBNull.Value)
                    {
                        ((ElbeBex.Ribbon_SmallItem)rsi[Convert.ToInt16(dr["CtrlId"])]).Text = dr["Text"].ToString();
                    }

                    if (dr["Visible"] != DBNull.Value)
                    {
                        ((ElbeBex.Ribbon_SmallItem)rsi[Convert.ToInt16(dr["CtrlId"])]).Visible = Convert.ToBoolean(dr["Visible"]);
                    }

                    if (dr["Script"] != DBNull.Value)
                    {
                        ((ElbeBex.Ribbon_SmallItem)rsi[Convert.ToInt16(dr["CtrlId"])]).OnClientClick = dr["Script"].ToString();
                    }
                }
                catch
                {
                    ((DropDownList)rsi[Convert.ToInt16(dr["CtrlId"])]).Enabled = !Convert.ToBoolean(dr["Enable"]);

                    if (dr["Visible"] != DBNull.Value)
                    {
                        ((DropDownList)rsi[Convert.ToInt16(dr["CtrlId"])]).Visible = Convert.ToBoolean(dr["Visible"]);
                    }

                    if (dr["Script"] != DBNull.Value)
                    {
                        ((DropDownList)rsi[Convert.ToInt16(dr["CtrlId"])]).Attributes.Add("onclick", dr["Script"].ToString());
                    }
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Walks ctrl in array order and binds each DropDownList after the first. The nth bound
        /// list gets table n+1 as its DataSource and takes its field names from row n-1 of table 1.
        /// Example: [item, ddlA, item, ddlB, ddlC] leaves ddlA untouched, gives ddlB table 2 with
        /// row 0, and gives ddlC table 3 with row 1.
        /// </summary>
        protected void Fillcmbs(DataSet pDsR, Control[] ctrl)
        {
            int index = 0;
            bool blnIsFiscalYearBox = false;
            foreach (Control c in ctrl)
            {
                try
                {
                    // The type comparison is exact, so a subclass of DropDownList is passed over.
                    // A null element throws here and is skipped by the empty catch.
                    if (c.GetType() == typeof(DropDownList))
                    {
                        if (!blnIsFiscalYearBox)
                        {
                            // The first DropDownList found is left unbound and does not advance
                            // index.
                            blnIsFiscalYearBox = true;
                        }
                        else
                        {
                            ((DropDownList)c).DataSource = pDsR.Tables[index + 2];
                            ((DropDownList)c).DataValueField = pDsR.Tables[1].Rows[index]["ValueField"].ToString();
                            ((DropDownList)c).DataTextField = pDsR.Tables[1].Rows[index]["TextField"].ToString();
                            // index advances only after all three assignments succeed. If one
                            // throws, the next list reuses the same table and row.
                            index++;
                        }
                    }
                }
                catch { }
            }
        }

    }

    /// <summary>
    /// Composite control that moves its template's controls into a visible strip and a hidden
    /// drop-down, with an arrow panel that opens the drop-down through client script.
    /// </summary>
    public class Ribbon_Gallery : System.Web.UI.WebControls.CompositeControl
    {
        private Panel Pnl;
        private Panel PnlVisible;
        private Panel PnlUnvisible;
        private Panel PnlImage;
        private PlaceHolder PhVisible;
        private PlaceHolder PhUnvisible;

        /// <summary>
        /// Number of template controls placed in the visible strip; defaults to 0, which sends
        /// every control to the hidden panel.
        /// </summary>
        private int _ItemToShow;
        /// <summary>
        /// Width of each row in the hidden panel. At 0 the row counter never returns to 0, so every
        /// hidden control ends up in one panel added after the loop.
        /// </summary>
        private int _ItemPerLine;
        private ITemplate _ContentTemplate;

        public int ItemToShow
        {
            get
            {
                return _ItemToShow;
            }
            set
            {
                _ItemToShow = value;
            }
        }

        public int ItemPerLine
        {
            get
            {
                return _ItemPerLine;
            }
            set
            {
                _ItemPerLine = value;
            }
        }

        /// <summary>
        /// Instantiated once in OnInit. TemplateInstance.Single lets page code reach the template's
        /// controls directly.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        [Browsable(false), MergableProperty(false)]
        public ITemplate ContentTemplate
        {
            get
            {
                return _ContentTemplate;
            }
            set
            {
                _ContentTemplate = value;
            }
        }

        /// <summary>
        /// The whole panel tree is built here rather than in CreateChildControls, which assumes
        /// PnlImage, PnlVisible and PnlUnvisible already exist.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            Pnl = new Panel();
            Pnl.ID = this.ID;

            PnlVisible = new Panel();
            PnlVisible.ID = "PnlVisible";
            PhVisible = new PlaceHolder();
            PhVisible.ID = "PhVisible";

            PnlUnvisible = new Panel();
            PnlUnvisible.ID = "PnlUnvisible";
            PhUnvisible = new PlaceHolder();
            PhUnvisible.ID = "PhUnvisible";

            int i = 0;
            // Temporary container: the template is instantiated into it, and its non-literal
            // children are then moved out one at a time.
            Control _tmpCnt = new Control();

            PnlImage = new Panel();
            PnlImage.CssClass = "RbnGlryExp_Out";

            if (_ContentTemplate != null)
            {
                _ContentTemplate.InstantiateIn(_tmpCnt);

                Panel _tmpPnl = new Panel();
                for (int j = 0; j < _tmpCnt.Controls.Count; j++)
                {
                    Control c = _tmpCnt.Controls[j];
                    // Literal text between template tags is left in the temporary container and
                    // dropped.
                    if (typeof(LiteralControl) != c.GetType())
                    {
                        // Trace with ItemToShow 2, ItemPerLine 3 and items a to g: a and b go to
                        // the visible strip and i resets to 0. Then c, d and e fill one row panel
                        // that is added when i reaches 3, and f and g fill a second row that is
                        // added after the loop.
                        if ((i < _ItemToShow) && (PhVisible.Controls.Count < _ItemToShow))
                        {
                            PhVisible.Controls.Add(c);
                            i++;
                            if (i == _ItemToShow) { i = 0; }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                _tmpPnl = new Panel();
                                _tmpPnl.Style.Add("clear", "both");
                            }

                            _tmpPnl.Controls.Add(c);
                            i++;
                            if (i == _ItemPerLine)
                            {
                                i = 0;
                                PhUnvisible.Controls.Add(_tmpPnl);
                            }
                        }

                        // Adding c to another Controls collection removes it from _tmpCnt, which
                        // shifts the later children down by one. Stepping j back keeps the same
                        // index for the next child.
                        j--;
                    }
                }

                // Adds the last, partly filled row. The i != 0 test keeps a full row, which was
                // already added inside the loop, from being added twice.
                if (i != 0 && _tmpPnl.Controls.Count > 0)
                {
                    PhUnvisible.Controls.Add(_tmpPnl);
                }
            }

            PnlVisible.Controls.Add(PhVisible);
            Pnl.Controls.Add(PnlVisible);

            PnlUnvisible.Controls.Add(PhUnvisible);
            Pnl.Controls.Add(PnlUnvisible);

            Pnl.Controls.Add(PnlImage);

            // On a CompositeControl, reading Controls ensures the child controls exist, so
            // CreateChildControls can run at this point. This is why the panels are created before
            // this line.
            this.Controls.Add(Pnl);
            base.OnInit(e);
        }

        /// <summary>
        /// Adds the arrow image to PnlImage, hides PnlUnvisible with display:none, and wires the
        /// client handlers. The handlers pass the panels' ClientIDs to the SBRibbon functions in
        /// the embedded script.
        /// </summary>
        protected override void CreateChildControls()
        {
            Panel _pnlRadius = new Panel();
            _pnlRadius.Style.Add(HtmlTextWriterStyle.Top, "40%");
            _pnlRadius.Style.Add(HtmlTextWriterStyle.Position, "relative");

            HtmlImage _imgArrow = new HtmlImage();
            _imgArrow.Src = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.arrow_dr2.gif");

            _pnlRadius.Controls.Add(_imgArrow);
            PnlImage.Controls.Add(_pnlRadius);

            PnlVisible.CssClass = "RbnGlry";
            PnlUnvisible.CssClass = "RbnGlrySubMenu";
            PnlUnvisible.Style.Add(HtmlTextWriterStyle.Display, "none");

            // The ClientIDs are placed inside single-quoted JavaScript string literals.
            PnlImage.Attributes.Add("onclick", "SBRibbon.OpenGallery('" + PnlVisible.ClientID + "', '" + PnlUnvisible.ClientID + "')");
            PnlImage.Attributes.Add("onmouseout", "this.className='RbnGlryExp_Out'");
            PnlImage.Attributes.Add("onmouseover", "this.className='RbnGlryExp_Over'");

            PnlUnvisible.Attributes.Add("onmouseover", "SBRibbon.KeepMenu('" + PnlUnvisible.ClientID + "')");
            PnlUnvisible.Attributes.Add("onmouseout", "SBRibbon.HideMenu('" + PnlUnvisible.ClientID + "')");

            PnlUnvisible.Attributes.Add("MenuOpener", PnlUnvisible.ClientID);
        }

        /// <summary>
        /// Runs before rendering so the stylesheet link and the script include are in place when
        /// the page head is written.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            ElbeBexComman.AddResources(this.Page, this);
            base.OnPreRender(e);
        }

        /// <summary>
        /// Renders only Pnl, so the tag and attributes CompositeControl would normally write around
        /// its children are omitted.
        /// </summary>
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            EnsureChildControls();
            Pnl.RenderControl(writer);
        }
    }

    /// <summary>
    /// Composite control that renders a panel holding a two-row table, an image link over a text
    /// link. Both links raise the same Click handlers and carry the same command values.
    /// </summary>
    public class Ribbon_BigItem : System.Web.UI.WebControls.CompositeControl
    {

        /// <summary>
        /// The properties keep their values in plain fields, not ViewState, so only values set
        /// during the current request are used.
        /// </summary>
        private string _Text = "";
        private string _ImageUrl = "";
        private string _Tooltip = "";
        private string _clientclick = "";
        private string _CommandName = "";
        private string _CommandArgument = "";

        /// <summary>
        /// Subscribers are copied onto both link buttons when the child controls are created.
        /// Handlers added after that point are never attached.
        /// </summary>
        public event EventHandler Click;

        private Panel PnlBigItem;
        private LinkButton LbtImg;
        private LinkButton LbtText;
        private HtmlImage ImgBig;

        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }

        public string Tooltip
        {
            get
            {
                return _Tooltip;
            }
            set
            {
                _Tooltip = value;
            }
        }

        public string ImageUrl
        {
            get
            {
                return _ImageUrl;
            }

            set
            {
                _ImageUrl = value;
            }
        }

        public string OnClientClick
        {
            get
            {
                return _clientclick;
            }
            set
            {
                _clientclick = value;
            }
        }

        public string CommandName
        {
            get
            {
                return _CommandName;
            }
            set
            {
                _CommandName = value;
            }
        }

        public string CommandArgument
        {
            get
            {
                return _CommandArgument;
            }
            set
            {
                _CommandArgument = value;
            }
        }

        protected override void CreateChildControls()
        {
            IntControl();
        }

        private void IntControl()
        {
            HtmlTable _Tbl = new HtmlTable();
            HtmlTableRow _trTbl = new HtmlTableRow();
            HtmlTableCell _TdTbl = new HtmlTableCell();

            _Tbl.Attributes.Add("class", "RbnTbl");
            _Tbl.Style.Add(System.Web.UI.HtmlTextWriterStyle.TextAlign, "center");
            _Tbl.CellPadding = 0;
            _Tbl.CellSpacing = 0;

            PnlBigItem = new Panel();
            PnlBigItem.ID = "PnlBigItem";
            LbtImg = new LinkButton();
            LbtImg.ID = "LbtImg";
            LbtText = new LinkButton();
            LbtText.ID = "LbtText";
            ImgBig = new HtmlImage();
            ImgBig.ID = "ImgBig";

            if (Click != null)
            {
                LbtImg.Click += Click;
                LbtText.Click += Click;
            }

            // Both links take the same CommandName and CommandArgument, so clicking either one
            // raises the same command.
            LbtImg.CommandName = _CommandName;
            LbtImg.CommandArgument = _CommandArgument;
            LbtText.CommandName = _CommandName;
            LbtText.CommandArgument = _CommandArgument;

            PnlBigItem.ToolTip = _Tooltip;
            PnlBigItem.CssClass = "RBI_Out";
            PnlBigItem.Attributes.Add("onmouseout", "this.className='RBI_Out'");
            PnlBigItem.Attributes.Add("onmouseover", "this.className='RBI_Over'");

            // Double quotes are removed from the script before it becomes the panel's onclick;
            // single quotes pass through unchanged.
            if (_clientclick.Equals("") == false)
            {
                PnlBigItem.Attributes.Add("onclick", _clientclick.Replace("\"", ""));
            }

            // An empty ImageUrl is replaced with the embedded image's URL and written back to the
            // field, so the ImageUrl getter returns that URL from then on.
            if (_ImageUrl.Equals(""))
            {
                _ImageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.next.png");
            }
            ImgBig.Src = _ImageUrl;
            ImgBig.Attributes.Add("class", "RbnImg");

            LbtImg.CssClass = "RbnLnk";
            LbtImg.Controls.Add(ImgBig);
            _TdTbl.Controls.Add(LbtImg);
            _trTbl.Controls.Add(_TdTbl);
            _Tbl.Controls.Add(_trTbl);

            _trTbl = new HtmlTableRow();
            _TdTbl = new HtmlTableCell();
            LbtText.Text = _Text;
            LbtText.CssClass = "RbnLnk";
            _TdTbl.Controls.Add(LbtText);
            _trTbl.Controls.Add(_TdTbl);
            _Tbl.Controls.Add(_trTbl);

            PnlBigItem.Controls.Add(_Tbl);
            this.Controls.Add(PnlBigItem);
        }

        protected override void OnPreRender(EventArgs e)
        {
            ElbeBexComman.AddResources(this.Page, this);
            base.OnPreRender(e);
        }

        /// <summary>
        /// EnsureChildControls builds PnlBigItem if it does not exist yet. Only that panel is
        /// rendered, without the control's own outer tag.
        /// </summary>
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            EnsureChildControls();
            CreateControl(writer);
        }

        private void CreateControl(System.Web.UI.HtmlTextWriter writer)
        {
            PnlBigItem.RenderControl(writer);
        }
    }

    /// <summary>
    /// Inherits ContainerControlDesigner unchanged and declares no members.
    /// </summary>
    internal class RibbonContainer : ContainerControlDesigner
    {

    }
}
