/*
 * Drives a ribbon user control for nine products: on each request it maps the product name in
 * Session["Software"] to an id from 1 to 9, attaches the matching product handler to LbtParty, and
 * on first load opens that product's tab in MultiView1. Tab clicks reset the CSS of every tab,
 * activate one view and build, on first use, an array of that product's child controls, which
 * callers reach through the *Controls properties and the *Control methods. Ribbon item clicks all
 * pass through Links_Click, which raises Click and records a product switch in
 * Session["SoftwareID"]. On a switch it backs up the session values of the product being left and
 * restores the target's, and the per-product handler then redirects to that product's
 * RibbonDefault.aspx. The session keys FinancialYear, RCodeNo, Software and SoftwareID are the
 * state shared by these steps, and the code-number button also keeps a server cache entry that
 * pairs a product and code with the current user.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;

namespace ElbeBex
{
    /// <summary>
    /// Layer: UI Class - Ribbon Buttons
    /// For Comp-wise Ribbon Control
    /// </summary>
    public partial class RibbonCtrl : System.Web.UI.UserControl
    {
        #region PRIVATE FIELDS ITEMS
        /// <summary>
        /// Raised by Links_Click for ribbon item clicks, the code-number button and the exit
        /// button, before Session["SoftwareID"] is updated, so a subscriber still reads the id of
        /// the product being left. The clicked control is passed on as sender.
        /// </summary>
        public event System.EventHandler Click;

        /// <summary>
        /// <c>bool</c> to decide whether to show Ribbon Control or not
        /// </summary>
        private bool _ShowRibbon = true;

        // to enable quick data refresh
        private bool _CanRedirect = true;

        /// <summary>
        /// Both years are parsed from Session["FinancialYear"] in Page_Load, for example
        /// "2023-2024" gives 2023 here and 2024 in _nAssYear; both stay 0 when that key is absent.
        /// </summary>
        private  int _nFinYear = 0;
        private int _nAssYear = 0;
        /// <summary>
        /// Tilde-separated list of session key names, such as "A~B", that BackUpSession saves
        /// together with the year and code when the user leaves this product.
        /// </summary>
        private String _BackUpSessions = null;
        private String[] _DisableControls = null;
        // provide the ability to show content always.
        private bool _bShowContentAlways = false;

        /// <summary>
        /// Hold a virtual Tax control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of Tax Ribbon</remarks>
        private Control[] _ControlsTax;

        /// <summary>
        /// Hold a virtual TDS control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of TDS Ribbon</remarks>
        private Control[] _ControlsTds;

        /// <summary>
        /// Hold a virtual BAL control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of BAL Ribbon</remarks>
        private Control[] _ControlsBal;

        /// <summary>
        /// Hold a virtual SERVE control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of SERVE Ribbon</remarks>
        private Control[] _ControlsServe;

        /// <summary>
        /// Hold a virtual VAT control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of VAT Ribbon</remarks>
        private Control[] _ControlsVat;

        /// <summary>
        /// Hold a virtual ROC control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of ROC Ribbon</remarks>
        private Control[] _ControlsRoc;

        /// <summary>
        /// Hold a virtual CMA control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of CMA Ribbon</remarks>
        private Control[] _ControlsCma;

        /// <summary>
        /// Hold a virtual ChkRCal control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of ChkRCal Ribbon</remarks>
        private Control[] _ControlsChk;

        /// <summary>
        /// Hold a virtual PAYROLL control object instances
        /// </summary>
        /// <value>Control []</value>
        /// <remarks>References to all the required control of PAYROLL Ribbon</remarks>
        private Control[] _ControlsPayroll;
        #endregion
        
        #region MODEL PROPERTIES
        /// <summary>
        /// Property to Get and Set ShowRibbon Member
        /// </summary>
        /// <value><c>bool</c> value</value>
        /// <remarks>Default value is True</remarks>
        public bool bShowRibbon
        {
            // Must be set before Page_Load runs; when false, Page_Load hides pnl and returns
            // before it registers the script, reads the year or selects a tab.
            get 
            { 
                return this._ShowRibbon; 
            }
            set 
            { 
                this._ShowRibbon= value;
            }
        }

        // provide the ability to show content always.
        public bool bShowContentAlways
        {
            // When true, Page_Load never sets Main_Menu_Div to display:none, neither on first load
            // nor on postbacks.
            get
            {
                return this._bShowContentAlways; 
            }
            set{this._bShowContentAlways= value;}
        }

        /// <summary>
        /// Backed by Session["RCodeNo"], so the value is shared by every ribbon instance in the
        /// session and survives across requests. A missing key reads as an empty string through
        /// Convert.ToString. BackUpSession and RestoreSession read and write the same key directly.
        /// </summary>
        public string CodeNo
        {
            get
            {
                return (Convert.ToString(Page.Session["RCodeNo"]));
            }
            set
            {
                Page.Session["RCodeNo"] = value;
            }
        }

        /// <summary>
        /// Read-only view of _CanRedirect. It starts true on each request and reads false only
        /// after Links_Click, in the same request, has handled a click on a product other than the
        /// one in Session["SoftwareID"].
        /// </summary>
        public bool CanRedirect
        {
            get
            {
                return _CanRedirect;
            }
        }

        /// <summary>
        /// To set Additional Information which to be transfered along with ribbon code number
        /// </summary>
        /// <value><c>String</c></value>
        /// <remarks>
        /// Set this properyt only to transfer specific code numbers.
        /// </remarks>
        public String BackUpSessions
        {
            // Read by BackUpSession during a product switch, so it must be set before the click is
            // handled. Key names are joined with '~', and the saved record is split on '$' and at
            // the first '='. Names containing '~' or '=', or values containing '$', therefore do
            // not come back intact.
            get { return _BackUpSessions; }
            set { _BackUpSessions = value; }
        }


        /// <summary>
        /// Collection of Tax Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of TAX Ribbon
        /// </remarks>
        public Control[] TaxControls
        {
            // Builds the Tax array through SetControls(1) on first access and returns the same
            // array afterwards. Any exception while building, such as an enum value beyond the 40
            // slots, makes the getter return null instead of throwing.
            get
            {
                try
                {
                    if (_ControlsTax == null)
                    {
                        SetControls(1);
                    }
                    return this._ControlsTax;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Tds Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of TDS Ribbon
        /// </remarks>
        public Control[] TdsControls
        {
            get
            {
                try
                {
                    if (_ControlsTds == null)
                    {
                        SetControls(2);
                    }

                    return this._ControlsTds;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Bal Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of BAL Ribbon
        /// </remarks>
        public Control[] BalControls
        {
            // Same build-on-first-access pattern as TaxControls, using SetControls(3) for the Bal
            // array.
            get
            {
                try
                {
                    if (_ControlsBal == null)
                    {
                        SetControls(3);
                    }
                    return this._ControlsBal;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Serve Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of SERVE Ribbon
        /// </remarks>
        public Control[] ServeControls
        {
            // Built through SetControls(4); LbtServe_Click hands the same array to
            // CallReflactionFunction.
            get
            {
                try
                {
                    if (_ControlsServe == null)
                    {
                        SetControls(4);
                    }
                    return this._ControlsServe;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Vat Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of VAT Ribbon
        /// </remarks>
        public Control[] VatControls
        {
            get
            {
                try
                {
                    if (_ControlsVat == null)
                    {
                        SetControls(5);
                    }
                    return this._ControlsVat;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Roc Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of ROC Ribbon
        /// </remarks>
        public Control[] RocControls
        {
            get
            {
                try
                {
                    if (_ControlsRoc == null)
                    {
                        SetControls(6);
                    }
                    return this._ControlsRoc;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Cma Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of CMA Ribbon
        /// </remarks>
        public Control[] CmaControls
        {
            get
            {
                try
                {
                    if (_ControlsCma == null)
                    {
                        SetControls(7);
                    }
                    return this._ControlsCma;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Chk Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of ChkRCal Ribbon
        /// </remarks>
        public Control[] ChkControls
        {
            get
            {
                try
                {
                    if (_ControlsChk == null)
                    {
                        SetControls(8);
                    }
                    return this._ControlsChk;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collection of Payroll Ribbon Control objects
        /// </summary>
        /// <value><c>Control[]</c></value>
        /// <remarks>
        /// Useful for get and set reference to all the controls
        /// of PAYROLL Ribbon
        /// </remarks>
        public Control[] PayrollControls
        {
            // Built through SetControls(9); LbtPayroll_Click hands the same array to
            // CallReflactionFunction.
            get
            {
                try
                {
                    if (_ControlsPayroll == null)
                    {
                        SetControls(9);
                    }
                    return this._ControlsPayroll;
                }
                catch
                {
                    return null;
                }
            }
        }
        #endregion
        #region PAGE EVENTS
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the profile object is of another type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile{get{return (System.Web.Profile.DefaultProfile)Context.Profile;}}
        protected System.Web.HttpApplication ApplicationInstance {get{return Context.ApplicationInstance;}} // support to ASP.Net 4.0 onwards.    
        #region code moved from Page_Load()
        /// <summary>
        /// Runs on every request before postback events fire, so the LbtParty handler attached here
        /// is in place when ASP.NET dispatches a click on it. It also rewrites
        /// Session["SoftwareID"] from the product name each time. Links_Click therefore compares
        /// the clicked product with the product named in Session["Software"], not with a switch
        /// recorded on an earlier request. Nothing is attached when Session["Software"] is missing.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            if (Session["Software"] == null) { return; }
            Session["SoftwareID"] = GetRibbonId(Session["Software"].ToString());

            int intSoftId = 0;
            // GetRibbonId yields 1 to 9, or 0 for an unknown name. Subtracting 1 gives the
            // zero-based value that is matched against the Software members, so an unknown name
            // gives -1.
            intSoftId = Convert.ToInt16(Session["SoftwareID"]) - 1;

            switch (intSoftId)
            {
                case ((int)Software.Tax):
                    LbtParty.Click += new EventHandler(TAXLink_Click);
                    break;
                case ((int)Software.Tds):
                    LbtParty.Click += new EventHandler(TDSLink_Click);
                    break;
                case ((int)Software.Bal):
                    LbtParty.Click += new EventHandler(BALLink_Click);
                    break;
                case ((int)Software.Serve):
                    LbtParty.Click += new EventHandler(SERVELink_Click);
                    break;
                case ((int)Software.Vat):
                    LbtParty.Click += new EventHandler(VATLink_Click);
                    break;
                case ((int)Software.Roc):
                    LbtParty.Click += new EventHandler(ROCLink_Click);
                    break;
                case ((int)Software.Cma):
                    LbtParty.Click += new EventHandler(CMALink_Click);
                    break;
                case ((int)Software.Chk):
                    LbtParty.Click += new EventHandler(CHKLink_Click);
                    break;
                case ((int)Software.PAYROLL):
                    LbtParty.Click += new EventHandler(PAYROLLLink_Click);
                    break;
                default:
                    break;
            }            
        }
        #endregion
        protected void Page_Load(object sender, EventArgs e)
        {
            // HttpCacheability.Server keeps the response out of browser and proxy caches while
            // still allowing output caching on the server. It is set even when the ribbon is
            // hidden.
            Response.Cache.SetCacheability(HttpCacheability.Server);

            if(!_ShowRibbon)
            {
                pnl.Visible = false;
                return;
            }

            if (Session["FinancialYear"] != null)
            {
                // Session["FinancialYear"] must have the form "YYYY-YYYY": characters 0 to 3 give
                // the financial year and characters 5 to 8 the assessment year, so "2023-2024"
                // yields 2023 and 2024. A shorter string makes Substring throw, and non-digits
                // make Convert.ToInt32 throw.
                _nFinYear = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4));
                _nAssYear = Convert.ToInt32((Session["FinancialYear"].ToString().Substring(5, 4)));
            }
            // The key "jsRibn" makes the include register only once per page, even when more than
            // one ribbon control is placed on it.
            if (!this.Page.ClientScript.IsClientScriptIncludeRegistered("jsRibn"))
            { 
                this.Page.ClientScript.RegisterClientScriptInclude("jsRibn", this.Page.ResolveClientUrl("~/master/script/JSRibbon.js"));
            }

            #region Initial Loading only code
            if (!IsPostBack)
            {
                // On first load the text box takes the code from Session["RCodeNo"] only if the
                // markup left it empty.
                if (txtRibbonCodeNo.Text.Equals("")) { txtRibbonCodeNo.Text = CodeNo;}
                // Hides the menu on first load unless bShowContentAlways is set; the postback
                // branch below makes this decision again on every later request.
                if (!_bShowContentAlways){Main_Menu_Div.Style.Add(HtmlTextWriterStyle.Display, "none");} // to show Ribbon onload wise

                int intSoftId = 0;
                // ''' To Prevent load issue after software change again and agin, which ocure suddnly afte few years. clear conten setting and registry for IIS
                // ==> After passing certain ponit software comes back to tax. Need to go have a look with eventlogs and visual evenevents
                // ==> software id is not getting rebuilt due to fall into exception

                if (!System.IO.Directory.Exists(Server.MapPath("~/Master/Forms")) && Session["Software"]==null) // previously get ribbond id from software id. In right softwre is getting change. So updated this. 
                {
                    Session["Software"] = "CyraVel";
                }
                // The id is computed again here because Page_Init returns early when
                // Session["Software"] was null, and the default above is set only now.
                Session["SoftwareID"] = GetRibbonId(Session["Software"].ToString());

                intSoftId = Convert.ToInt16(Session["SoftwareID"]) - 1;
                // On first load this opens the product's own tab by calling its tab handler
                // directly, which sets the active view, the tab CSS, the year drop-down where one
                // exists, and the control array. The CallReflactionFunction call inside the Tax,
                // Serve and Payroll handlers is skipped on this path because Session["SoftwareID"]
                // equals their own id.
                switch (intSoftId)
                {
                    case ((int)Software.Tax):
                        LbtTax_Click(sender, e);
                        break;
                    case ((int)Software.Tds):
                        LbtTds_Click(sender, e);
                        break;
                    case ((int)Software.Bal):
                        LbtBal_Click(sender, e);
                        break;
                    case ((int)Software.Serve):
                        LbtServe_Click(sender, e);
                        break;
                    case ((int)Software.Vat):
                        LbtVat_Click (sender, e);
                        break;
                    case ((int)Software.Roc):
                        LbtRoc_Click(sender, e);
                        break;
                    case ((int)Software.Cma):
                        LbtCma_Click(sender, e);
                        break;
                    case ((int)Software.Chk):
                        LbtChk_Click(sender, e);
                        break;
                    case ((int)Software.PAYROLL):
                        LbtPayroll_Click(sender, e);
                        break;
                    default:
                        break;
                }
                
                // OC keeps the upper-cased code as loaded. btnRibboncodeno_Click reads it as the
                // previous code for its cache key and then rewrites it with the new code.
                txtRibbonCodeNo.Attributes.Add("OC", txtRibbonCodeNo.Text.ToUpper());
                txtRibbonCodeNo.Attributes.Add("onkeydown", "return onkeydownClient(event);");
                // to enable quick data refresh
                txtRibbonCodeNo.Attributes.Add("onblur", "return checkClient('" + this.ResolveClientUrl("~/Master/Forms/FrmBlank.aspx") + "', this, 'Client'," + Convert.ToInt32(Session["userid"]) + ", '" + btnRibboncodeno.ClientID + "');");
                // Selects the text on focus and keeps the current value in the script variable
                // rboc; because rboc is assigned without a declaration, it becomes a page-level
                // global.
                txtRibbonCodeNo.Attributes.Add("onfocus", "this.select(); rboc = this.value;");
            }
            #endregion
            else
            {
                if (!_bShowContentAlways) {
                    // On a postback the menu stays visible only when the posted __EVENTTARGET
                    // equals the UniqueID of one of the nine tab link buttons or of LbtExit; any
                    // other postback hides it again.
                    if (Request.Form["__EVENTTARGET"].Equals(LbtTax.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtTds.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtBal.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtServe.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtVat.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtRoc.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtCma.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtChk.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtPayroll.UniqueID)
                   || Request.Form["__EVENTTARGET"].Equals(LbtExit.UniqueID))//If it is ActiveLink button then show ribbon.
                    {
                        
                        Main_Menu_Div.Style.Add(HtmlTextWriterStyle.Display, "");
                       
                    }
                    else
                    {
                        Main_Menu_Div.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }
                }
            }
        }
        #endregion

        #region PRIVATE MEMBERS
        private void SetTabCSS()
        {
            // Resets every tab div directly under DivLeft to the UnActTab class; only children
            // whose exact type is HtmlGenericControl are touched, and DivRight is skipped.
            // Clearing all attributes of the div and of its second child, cast to LinkButton,
            // removes the ActTab class, the ondblclick and the onclick set by SetJsAttributes, so
            // only the tab activated afterwards keeps them. Each tab div needs a LinkButton at
            // child index 1, or the index or the cast throws.
            foreach (System.Web.UI.Control ctl in DivLeft.Controls)
            {
                if ((ctl.GetType() == typeof(HtmlGenericControl)))
                {
                    HtmlContainerControl divCtl = (HtmlContainerControl)ctl;
                    if (!divCtl.ID.Equals("DivRight"))
                    {
                        divCtl.Attributes.Clear();
                        ((LinkButton)divCtl.Controls[1]).Attributes.Clear();
                        divCtl.Attributes.Add("class", "UnActTab");
                    }
                }
            }
        }
        #endregion

        #region PROTECTED MEMBERS
        protected void LbtTax_Click(object sender, EventArgs e)
        {
            // Tab sequence: reset all tabs, activate view 0, then show the assessment year in
            // DDLTaxAssYear, for example 2024 for "2023-2024". The Tax array is built before it is
            // handed on. CallReflactionFunction is called only when the active product id is not
            // 1, and it receives the code, the assessment year, that array and the page.
            SetTabCSS();
            SetJsAttributes(0, DivTax, tblTax.ClientID, LbtTax);
            DDLTaxAssYear.SelectedValue = Convert.ToString(_nAssYear);
            if (_ControlsTax == null)
            {
                SetControls(1);
            }
            if (Convert.ToInt16(Session["SoftwareID"].ToString()) != 1)
            {
                ElbeBexComman rc = new ElbeBexComman();
                rc.CallReflactionFunction("TAX", this.CodeNo, _nAssYear, _ControlsTax, this.Page);
            }
        }

        protected void LbtTds_Click(object sender, EventArgs e)
        {
            // Same sequence as the Tax tab, but for view 1, with no year drop-down and no
            // CallReflactionFunction call.
            SetTabCSS();
            SetJsAttributes(1, DivTds, tblTds.ClientID, LbtTds);
            if (_ControlsTds == null)
            {
                SetControls(2);
            }
        }

        protected void LbtBal_Click(object sender, EventArgs e)
        {
            // Activates view 2 and builds the Bal array; there is no year drop-down and no
            // CallReflactionFunction call.
            SetTabCSS();
            SetJsAttributes(2, DivBal, tblBal.ClientID, LbtBal);
            if (_ControlsBal == null)
            {
                SetControls(3);
            }
        }

        protected void LbtServe_Click(object sender, EventArgs e)
        {
            // Uses view 3 and the financial year rather than the assessment year, for example 2023
            // for "2023-2024". That year goes both to DDLServeFYear and to the
            // CallReflactionFunction call, which is made only when the active product id is not 4.
            SetTabCSS();
            SetJsAttributes(3, DivServe, tblServe.ClientID, LbtServe);
            DDLServeFYear.SelectedValue = Convert.ToString(_nFinYear);

            if (_ControlsServe == null)
            {
                SetControls(4);
            }
            if (Convert.ToInt16(Session["SoftwareID"].ToString()) != 4)
            {
                ElbeBexComman rc = new ElbeBexComman();
                rc.CallReflactionFunction("SERVE", this.CodeNo, _nFinYear, _ControlsServe, this.Page);
            }
        }

        protected void LbtVat_Click(object sender, EventArgs e)
        {
            // Activates view 4 and asks SetControls for the Vat array.
            SetTabCSS();
            SetJsAttributes(4, DivVat, tblVat.ClientID, LbtVat);
            if (_ControlsVat == null)
            {
                SetControls(5);
            }
        }

        protected void LbtRoc_Click(object sender, EventArgs e)
        {
            // Activates view 5 and asks SetControls for the Roc array.
            SetTabCSS();
            SetJsAttributes(5, DivRoc, tblRoc.ClientID, LbtRoc);
            if (_ControlsRoc == null)
            {
                SetControls(6);
            }
        }

        protected void LbtCma_Click(object sender, EventArgs e)
        {
            // Activates view 6 and asks SetControls for the Cma array.
            SetTabCSS();
            SetJsAttributes(6, DivCma, tblCma.ClientID, LbtCma);
            if (_ControlsCma == null)
            {
                SetControls(7);
            }
        }

        protected void LbtChk_Click(object sender, EventArgs e)
        {
            // Activates view 7 and asks SetControls for the Chk array.
            SetTabCSS();
            SetJsAttributes(7, DivChk, tblChk.ClientID, LbtChk);
            if (_ControlsChk == null)
            {
                SetControls(8);
            }
        }

        protected void LbtPayroll_Click(object sender, EventArgs e)
        {
            // Uses view 8. Unlike the Serve tab it does not set DDLPayFinYear from _nFinYear, but
            // it passes _nFinYear to CallReflactionFunction when the active product id is not 9.
            SetTabCSS();
            SetJsAttributes(8, DivPayroll, tblPayroll.ClientID, LbtPayroll);
            if (_ControlsPayroll == null)
            {
                SetControls(9);
            }
            if (Convert.ToInt16(Session["SoftwareID"].ToString()) != 9)
            {
                ElbeBexComman rc = new ElbeBexComman();
                rc.CallReflactionFunction("PAYROLL",CodeNo, _nFinYear, _ControlsPayroll, this.Page);
            }
        }
        #endregion

        private void SetJsAttributes(int ViewIndex,HtmlGenericControl HGC,string HTC,LinkButton LB)
        {
            // Activates the view at ViewIndex, which must be a valid index of MultiView1, and
            // marks HGC as the active tab. The onclick "return false;" on LB cancels the link's
            // postback in the browser, so a click on the tab that is already active does nothing,
            // while a double-click on the tab div calls the script function cc. These attributes
            // stay until the next SetTabCSS call clears them.
            MultiView1.ActiveViewIndex = ViewIndex;
            HGC.Attributes.Add("class", "ActTab");
            HGC.Attributes.Add("ondblclick","cc();");
            LB.Attributes.Add("onclick", "return false;");
        }


        #region PRIVATE FUNCTIONS
        /// <summary>
        /// <c>int</c> to specify Software-wise resource and controls
        /// </summary>
        /// <remarks>
        /// For use of Software-wise ribbon controls
        /// </remarks>
        protected int GetRibbonId(string sSoftware)
        {
            // Maps a product name to the ribbon id used throughout this control, comparing through
            // ToLower so case does not matter. The ids run 1 for Tax through 9 for Payroll, in the
            // same order as SetControls and GetSoftName; for example "CompuServe" gives 4. Any
            // other name gives 0, and a null name throws on ToLower.
            int intSoftId = 0;
            switch (sSoftware.ToLower())
            {
                case "cyravel":
                    intSoftId = 1;
                    break;
                case "computds":
                    intSoftId = 2;
                    break;
                case "quarevex":
                    intSoftId = 3;
                    break;
                case "compuserve":
                    intSoftId = 4;
                    break;
                case "cyletec":
                    intSoftId = 5;
                    break;
                case "compuroc":
                    intSoftId = 6;
                    break;
                case "compucma":
                    intSoftId = 7;
                    break;
                case "compuchk":
                    intSoftId = 8;
                    break;
                case "compupay":
                    intSoftId = 9;
                    break;
                default:
                    intSoftId = 0;
                    break;
            }
            return intSoftId;
        }

        private string GetSoftName(int SoftId)
        {
            // The reverse of GetRibbonId, in short form. The result prefixes the session keys used
            // by BackUpSession and RestoreSession, for example 4 gives "Serve". Ids outside 1 to 9
            // leave the result null.
            string strSoftName = null;
            switch (SoftId)
            {
                case 1:
                    strSoftName = "Tax";
                    break;
                case 2:
                    strSoftName = "Tds";
                    break;
                case 3:
                    strSoftName = "Bal";
                    break;
                case 4:
                    strSoftName = "Serve";
                    break;
                case 5:
                    strSoftName = "Vat";
                    break;
                case 6:
                    strSoftName = "Roc";
                    break;
                case 7:
                    strSoftName = "Cma";
                    break;
                case 8:
                    strSoftName = "Chk";
                    break;
                case 9:
                    strSoftName = "Payroll";
                    break;
            }

            return strSoftName;
        }

        private void BackUpSession(int SoftId)
        {
            // Called from Links_Click with the id of the product being left. The id must be 1 to
            // 9, because GetSoftName returns null otherwise and ToString then throws. The old
            // record of extra keys is removed first, so a product whose BackUpSessions is empty
            // ends with no record rather than a stale one.
            String SoftNmae = GetSoftName(SoftId).ToString();
            String strNavHistName = SoftNmae + "_RbnNavHist";
            Session.Remove(strNavHistName);
            // The year and client code are always saved under keys prefixed by the product name,
            // for example "Tax_Y_RbnNavHist" and "Tax_CC_RbnNavHist". The year must be present, or
            // ToString() fails; a missing client code is saved as empty.
            Session[SoftNmae + "_Y_RbnNavHist"] = Session["FinancialYear"].ToString();
            Session[SoftNmae + "_CC_RbnNavHist"] = Convert.ToString(Session["RCodeNo"]);

            if (!string.IsNullOrEmpty(_BackUpSessions))
            {
                // Each listed key is written as key=value, with '$' after each pair, and a key
                // missing from the session gets an empty value. For example "A~B" with A holding 7
                // and B absent yields "A=7$B=", stored under "Tax_RbnNavHist" when the user leaves
                // Tax.
                string[] sessioins = _BackUpSessions.Split(new char[]{'~'});
                System.Text.StringBuilder strHist = new System.Text.StringBuilder();
                foreach (string str in sessioins)
                {
                    strHist.Append(str + "=" + Session[str] + "$");
                }
                // Drops the '$' after the last pair; the builder is never empty here, because
                // Split on a non-empty string returns at least one element.
                strHist.Remove(strHist.Length - 1, 1);
                Session[strNavHistName] = strHist.ToString();
            }
        }

        private void RestoreSession(int SoftId)
        {
            // Called by Links_Click for the select commands of the target product. Nothing is
            // restored unless a year was backed up for that product. BackUpSession writes the year
            // and code keys together, so the code key is expected to exist too; ToString would
            // throw if it did not.
            String SoftNmae = GetSoftName(SoftId);

            if (Session[SoftNmae + "_Y_RbnNavHist"] != null)
            {
                Session["FinancialYear"] = Session[SoftNmae + "_Y_RbnNavHist"].ToString();
                Session["RCodeNo"] = Session[SoftNmae + "_CC_RbnNavHist"].ToString();

                String strNavHistName = SoftNmae + "_RbnNavHist";
                if (Session[strNavHistName] != null)
                {
                    // Reverses the record written by BackUpSession: each '$'-separated piece is
                    // split at its first '=' into key and value, so "A=7$B=" restores A as "7" and
                    // B as an empty string. Restored values come back as strings whatever type
                    // they had. A piece with no '=' makes Substring throw.
                    string[] sessioins = Session[strNavHistName].ToString().Split(new char[] { '$' });

                    foreach (string str in sessioins)
                    {
                        Session[str.Substring(0, str.IndexOf("="))] = str.Substring(str.IndexOf("=") + 1);
                    }
                }
            }
        }
        #endregion

        #region Ribbon Control Objects

        /// <summary>
        /// Procedure to assign references of controls
        /// </summary>
        /// <param name="pSoftId">You must specify Software</param>
        /// <remarks>
        /// Sets the controls pointers for specified software ribbon
        /// </remarks>
        private void SetControls(int pSoftId)
        {
            // Creates a new 40-slot array for the product and indexes each slot by the integer
            // value of that product's enum member, so those values must stay below 40. Slots
            // without an assignment stay null. The ribbon code text box sits in the Tax, Bal,
            // Serve and Payroll arrays, so all of them refer to that one control. Callers build an
            // array only while it is null, so each array is normally filled once per request.
            switch (pSoftId)
            {
                case 1: // Tax
                    _ControlsTax = new Control[40];
                    _ControlsTax[(int)Tax.AssYr] = DDLTaxAssYear;
                    _ControlsTax[(int)Tax.Balance] = RSITaxBal;
                    _ControlsTax[(int)Tax.MasterSt] = RSITaxMST;
                    _ControlsTax[(int)Tax.Investms] = RSITaxInvst;
                    _ControlsTax[(int)Tax.BalSheet] = RSITaxBALS;
                    _ControlsTax[(int)Tax.Challans] = RSITaxChln;
                    _ControlsTax[(int)Tax.FilingDet] = RSITaxFLN;
                    _ControlsTax[(int)Tax.Forms] = RSITaxForm;
                    _ControlsTax[(int)Tax.DeletFiles] = RSITaxDLet;
                    _ControlsTax[(int)Tax.BillCmp] = DDLTaxBill;
                    _ControlsTax[(int)Tax.Account] = RSITaxAcct;
                    _ControlsTax[(int)Tax.Receipt] = RSITaxRecpt;
                    _ControlsTax[(int)Tax.Import] = RSITaxImp;
                    _ControlsTax[(int)Tax.Export] = RSITaxExp;
                    _ControlsTax[(int)Tax.WeightImg] = RSITaxWtx;
                    _ControlsTax[(int)Tax.MultiCond] = RSITaxNew;
                    _ControlsTax[(int)Tax.CalaGen] = RSITaxStup;
                    _ControlsTax[(int)Tax.GenRep] = RSITaxGRep;
                    _ControlsTax[(int)Tax.TaxComputL] = RSITaxTCLC;
                    _ControlsTax[(int)Tax.Deprecitn] = RSITaxDepC;
                    _ControlsTax[(int)Tax.CgIndex] = RSITaxCGIx;
                    _ControlsTax[(int)Tax.NonScutin] = RSITaxNSC;
                    _ControlsTax[(int)Tax.Dipma] = RSITaxDipch;
                    _ControlsTax[(int)Tax.Clearning] = RSITaxClrng;
                    _ControlsTax[(int)Tax.AS] = RSITax26AS;
                    _ControlsTax[(int)Tax.AdvTax] = RSITaxAdEs;
                    _ControlsTax[(int)Tax.Intimation] = RSITaxIntm;
                    _ControlsTax[(int)Tax.trAYear] = trAYear;
                    _ControlsTax[(int)Tax.TextBox1] = txtRibbonCodeNo;
                    _ControlsTax[(int)Tax.RGSelect] = RGTaxSelect;
                    _ControlsTax[(int)Tax.RGPInfo] = RGTaxPinfo;
                    _ControlsTax[(int)Tax.RGMainPage] = RGTaxMainPage;
                    _ControlsTax[(int)Tax.RGBill] = RGTaxBill;
                    _ControlsTax[(int)Tax.RGUtil] = RGTaxUtility;
                    _ControlsTax[(int)Tax.RGHome] = RGTaxHome;
                    _ControlsTax[(int)Tax.RGRdyReck] = RGTaxRdyReck;
                    _ControlsTax[(int)Tax.RGCHPRT] = RGTaxCHPRT;
                    _ControlsTax[(int)Tax.RGOfcAst] = RGTaxOfcAst;
                    break;

                case 3: // Bal
                    _ControlsBal = new Control[40];

                    _ControlsBal[(int)Bal.BInfo] = RSIBalPInfo;
                    _ControlsBal[(int)Bal.Prvw] = RSIBalPrvw;
                    _ControlsBal[(int)Bal.BS] = RSIBalBS;
                    _ControlsBal[(int)Bal.PL] = RSIBalPL;
                    _ControlsBal[(int)Bal.FA] = RSIBalFA;
                    _ControlsBal[(int)Bal.CI] = RSIBalCap;
                    _ControlsBal[(int)Bal.ARN] = RSIBalAR;
                    _ControlsBal[(int)Bal._3CD] = RSIBal3CD;
                    _ControlsBal[(int)Bal.CFlw] = RSIBalCFS;
                    _ControlsBal[(int)Bal.RS] = RSIBalBSRS;
                    _ControlsBal[(int)Bal.DTL] = RSIBalBSDTax;
                    _ControlsBal[(int)Bal.LTB] = RSIBalBSLTB;
                    _ControlsBal[(int)Bal.STB] = RSIBalBSSTB;
                    _ControlsBal[(int)Bal.POV] = RSIBalBSPov;
                    _ControlsBal[(int)Bal.OCL] = RSIBalBSOCL;
                    _ControlsBal[(int)Bal.NCI] = RSIBalBSNCI;
                    _ControlsBal[(int)Bal.CI_TAX_PRO] = RSIBalBSCI;
                    _ControlsBal[(int)Bal.STA] = RSIBalBSAdv;
                    _ControlsBal[(int)Bal.TradeRcv] = RSIBalBSTr;
                    _ControlsBal[(int)Bal.OCA] = RSIBalBSOCA;
                    _ControlsBal[(int)Bal.Inv] = RSIBalBSINV;
                    _ControlsBal[(int)Bal.Rev] = RSIBalPLRev;
                    _ControlsBal[(int)Bal.OI] = RSIBalPLOI;
                    _ControlsBal[(int)Bal.MatConsump] = RSIBalPLMC;
                    _ControlsBal[(int)Bal.Change] = RSIBalPLCI;
                    _ControlsBal[(int)Bal.EB] = RSIBalPLEmpB;
                    _ControlsBal[(int)Bal.OF] = RSIBalPLFC;
                    _ControlsBal[(int)Bal.DP] = RSIBalPLDep;
                    _ControlsBal[(int)Bal.OE] = RSIBalOExp;
                    _ControlsBal[(int)Bal.BillCmp] = DDLBalBill;
                    _ControlsBal[(int)Bal.Account] = RSIBalAcct;
                    _ControlsBal[(int)Bal.Receipt] = RSIBalRecpt;
                    _ControlsBal[(int)Bal.Import] = RSIBalImp;
                    _ControlsBal[(int)Bal.Export] = RSIBalExp;
                    _ControlsBal[(int)Bal.CalaGen] = RSIBalStup;
                    _ControlsBal[(int)Bal.FromataCreat] = RSIBalStdFmt;
                    _ControlsBal[(int)Bal.TextBox1] = txtRibbonCodeNo;
                    break;

                case 4: // Serve
                    _ControlsServe = new Control[40];
                    _ControlsServe[(int)Serve.AssYr] = DDLServeFYear;
                    _ControlsServe[(int)Serve.Quarter] = DDLServePeriod;
                    _ControlsServe[(int)Serve.SumST1] = RSIServeST1;
                    _ControlsServe[(int)Serve.MasterSt] = RSIServeMST;
                    _ControlsServe[(int)Serve.Actnldue] = RSIServeST3;
                    _ControlsServe[(int)Serve.Reconcil] = RSIServeERet;
                    _ControlsServe[(int)Serve.ChequeEnc] = RSIServeChEn;
                    _ControlsServe[(int)Serve.FilingDet] = RSIServeFLN;
                    _ControlsServe[(int)Serve.Forms] = RSIServeForm;
                    _ControlsServe[(int)Serve.DeletFiles] = RSIServeDLet;
                    _ControlsServe[(int)Serve.BillCmp] = DDLServeBilling;
                    _ControlsServe[(int)Serve.Account] = RSIServeAcct;
                    _ControlsServe[(int)Serve.Receipt] = RSIServeRecpt;
                    _ControlsServe[(int)Serve.Import] = RSIServeImp;
                    _ControlsServe[(int)Serve.Export] = RSIServeExp;
                    _ControlsServe[(int)Serve.MultiCond] = RSIServeNew;
                    _ControlsServe[(int)Serve.GenRep] = RSIServeGRep;
                    _ControlsServe[(int)Serve.ConfigurServ] = RSIServeServ;
                    _ControlsServe[(int)Serve.SplRdyReck] = RSIServeSplR_RDY;
                    _ControlsServe[(int)Serve.Notification] = RSIServeNoti;
                    _ControlsServe[(int)Serve.Circular] = RSIServeCirl;
                    _ControlsServe[(int)Serve.Dipma] = RSIServeDipch;
                    _ControlsServe[(int)Serve.Clearning] = RSIServeClrng;
                    _ControlsServe[(int)Serve.AP74] = RSIServeAp74;
                    _ControlsServe[(int)Serve.AP76OA] = RSIServeApPn;
                    _ControlsServe[(int)Serve.TextBox1] = txtRibbonCodeNo;
                    _ControlsServe[(int)Serve.RGSelect] = RGServeSelect;
                    _ControlsServe[(int)Serve.RGPInfo] = RGServePinfo;
                    _ControlsServe[(int)Serve.RGMainPage] = RGServeMainPage;
                    _ControlsServe[(int)Serve.RGBill] = RGServeBill;
                    _ControlsServe[(int)Serve.RGUtil] = RGServeUtility;
                    _ControlsServe[(int)Serve.RGHome] = RGServeHome;
                    _ControlsServe[(int)Serve.AdvPr] = RSIServeStup;
                    _ControlsServe[(int)Serve.RGRdyReck] = RGServeRdyReck;
                    _ControlsServe[(int)Serve.RGCHPRT] = RGServeCHPRT;
                    _ControlsServe[(int)Serve.RGOfcAst] = RGServeOfcAst;
                    break;

                case 5: // Vat
                    break;

                case 6: // Roc
                    break;

                case 7: // Cma
                    break;

                case 8: // Chk
                    break;

                case 9: // Payroll
                    _ControlsPayroll = new Control[40];
                    _ControlsPayroll[(int)Payroll.PAYYear] = DDLPayFinYear;
                    _ControlsPayroll[(int)Payroll.PAYMonth] = DDLPayMonth;
                    _ControlsPayroll[(int)Payroll.PInfo] = RSIPayPInfo;
                    _ControlsPayroll[(int)Payroll.Setup] = RSIPaySetup;
                    _ControlsPayroll[(int)Payroll.AddNew] = RSIPayAddNew;
                    _ControlsPayroll[(int)Payroll.Modify] = RSIPayModify;
                    _ControlsPayroll[(int)Payroll.Attendance] = RSIPayAttn;
                    _ControlsPayroll[(int)Payroll.Leave] = RSIPayLeave;
                    _ControlsPayroll[(int)Payroll.Incentive] = RSIPayIncen;
                    _ControlsPayroll[(int)Payroll.Bonus] = RSIPayBonus;
                    _ControlsPayroll[(int)Payroll.Incraments] = RSIPayIncr;
                    _ControlsPayroll[(int)Payroll.Loan] = RSIPayLoan;
                    _ControlsPayroll[(int)Payroll.OvrTime] = RSIPayOT;
                    _ControlsPayroll[(int)Payroll.LeaveEnc] = RSIPayLeaveEn;
                    _ControlsPayroll[(int)Payroll.Chal] = RSIPayChal;
                    _ControlsPayroll[(int)Payroll.Loan_Instlmnt] = RSIPayLoanInst;
                    _ControlsPayroll[(int)Payroll.TDS] = RSIPayTDS;
                    _ControlsPayroll[(int)Payroll.NetPay] = RSIPayNetPay;
                    _ControlsPayroll[(int)Payroll.Payments] = RSIPayPayment;
                    _ControlsPayroll[(int)Payroll.Returns] = RSIPayReturns;
                    _ControlsPayroll[(int)Payroll.Forms] = RSIPayForms;
                    _ControlsPayroll[(int)Payroll.ExpImp] = RSIPayExpImp;
                    _ControlsPayroll[(int)Payroll.SwithPayroll] = RSIPaySwichEmp;
                    _ControlsPayroll[(int)Payroll.UserPermission] = RSIPayUserPer;
                    _ControlsPayroll[(int)Payroll.PayrollHelp] = RSIPayHelp;
                    _ControlsPayroll[(int)Payroll.TextBox1] = txtRibbonCodeNo;
                    _ControlsPayroll[(int)Payroll.RGSelect] = RGPaySelect;
                    _ControlsPayroll[(int)Payroll.RGEmployer] = RGPayEmployer;
                    _ControlsPayroll[(int)Payroll.RGEmployee] = RGPayEmployee;
                    _ControlsPayroll[(int)Payroll.RGComput] = RGPayComput;
                    _ControlsPayroll[(int)Payroll.RGChal] = RGPayChal;
                    _ControlsPayroll[(int)Payroll.RGDeduct] = RGPayDeduct;
                    _ControlsPayroll[(int)Payroll.RGFinalPay] = RGPayFinalPay;
                    _ControlsPayroll[(int)Payroll.RGReport] = RGPayReport;
                    _ControlsPayroll[(int)Payroll.RGUtitlity] = RGPayUtitlity;
                    _ControlsPayroll[(int)Payroll.RGOthers] = RGPayOthers;
                    _ControlsPayroll[(int)Payroll.Prv] = RSIPayPrv;
                    _ControlsPayroll[(int)Payroll.Nxt] = RSIPayNxt;
                    break;
            }
        }


        #endregion

        /// <summary>
        /// Handles a change of the ribbon code number. A server cache entry, keyed by product and
        /// upper-cased code, holds the id of the user who claimed that code. The entry for the
        /// previous code is removed only when the current user owns it, and the new code is claimed
        /// only when no user holds it.
        /// </summary>
        protected void btnRibboncodeno_Click(object sender, EventArgs e)
        {
            bool bKeepCode = true;
            String strOldPK = "";
            String strNewPK = txtRibbonCodeNo.Text;
            // Session["UserId"] and Session["Software"] must be set; ToString on a missing key
            // throws before any cache work is done.
            String strCurUserId = System.Web.HttpContext.Current.Session["UserId"].ToString();
            String sSoftware = System.Web.HttpContext.Current.Session["Software"].ToString();

            // The "OC" attribute holds the upper-cased code shown before the edit. The cache key
            // pairs the product with that code, for example "CyraVel-ABC".
            strOldPK = sSoftware + "-" + txtRibbonCodeNo.Attributes["OC"];
            txtRibbonCodeNo.Attributes.Add("sk", strOldPK);

            // Cleared first and set again only when the new code is claimed below, so it stays
            // null when another user already holds the code.
            System.Web.HttpContext.Current.Session["UsSwCodeKey"] = null;
            // The as-cast yields null when the key is absent, so Equals returns false and nothing
            // is removed; an entry held by another user is also left in place.
            if (strCurUserId.Equals(System.Web.HttpContext.Current.Cache[strOldPK] as String))
            {
                System.Web.HttpContext.Current.Cache.Remove(strOldPK);
            }

            // The same variable now holds the new key, for example "CyraVel-XYZ" for the code
            // "xyz".
            strOldPK = sSoftware + "-" + strNewPK.ToUpper();
            String UserId = (String)System.Web.HttpContext.Current.Cache[strOldPK];
            // An empty string counts as unclaimed, the same as a missing entry.
            if (UserId == null || UserId == string.Empty)
            {
                if (bKeepCode)
                {
                    // The sliding expiration equals the session timeout in minutes, so the claim
                    // lapses after as long without access as a session would. DateTime.MaxValue
                    // turns off absolute expiry, and NotRemovable keeps the entry from being
                    // evicted under memory pressure.
                    System.TimeSpan ts = new System.TimeSpan(0, System.Web.HttpContext.Current.Session.Timeout, 0);
                    System.Web.HttpContext.Current.Cache.Add(strOldPK, strCurUserId, null, DateTime.MaxValue, ts, CacheItemPriority.NotRemovable, null);
                    System.Web.HttpContext.Current.Session["UsSwCodeKey"] = strOldPK;
                }
            }

            // Passes the current Session["SoftwareID"] as the target, which is also what
            // Links_Click reads as the previous id, so no switch is recorded and the call only
            // raises Click with the text box as sender. Subscribers still see the old
            // Session["RCodeNo"] but the new text box text.
            Links_Click(txtRibbonCodeNo, EventArgs.Empty, Convert.ToInt16(Session["SoftwareID"]));
            // Rewrites OC and Session["RCodeNo"] so the next change treats this code as the
            // previous one.
            txtRibbonCodeNo.Attributes["OC"] = txtRibbonCodeNo.Text.ToUpper();
            this.CodeNo = txtRibbonCodeNo.Text;
        }

        protected void TAXLink_Click(Object sender, EventArgs e)
        {
            // Redirects only when Links_Click reported a switch from another product and produced
            // a command name. The query carries the code from Session["RCodeNo"], the command name
            // and the selected Tax billing company. Response.Redirect ends the response here.
            string strCmdName = Links_Click(sender, e, 1);

            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/Tax/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName + "&BillCmpId=" + DDLTaxBill.SelectedValue);
            }
        }

        protected void TDSLink_Click(Object sender, EventArgs e)
        {
            // Same pattern, going to the Computds page without a billing company.
            string strCmdName = Links_Click(sender, e, 2);

            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/Computds/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName);
            }
        }

        protected void BALLink_Click(Object sender, EventArgs e)
        {
            // Same pattern, adding the value selected in DDLBalBill.
            string strCmdName = Links_Click(sender, e, 3);

            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/QuareVex/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName + "&BillCmpId=" + DDLBalBill.SelectedValue);
            }
        }

        protected void SERVELink_Click(Object sender, EventArgs e)
        {
            // Same pattern, adding the Serve billing company and the selected period.
            string strCmdName = Links_Click(sender, e, 4);
            
            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/RenlarelServe/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName 
                    + "&BillCmpId=" + DDLServeBilling.SelectedValue + "&Period=" + DDLServePeriod.SelectedValue);
            }
        }

        protected void VATLink_Click(Object sender, EventArgs e)
        {
            // Same pattern, going to the CyleTec page with only the code and command name.
            string strCmdName = Links_Click(sender, e, 5);
            
            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/CyleTec/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName);
            }
        }

        protected void ROCLink_Click(Object sender, EventArgs e)
        {
            // Same pattern for the ROC page, with only the code and command name.
            string strCmdName = Links_Click(sender, e, 6);
            
            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/RenlarelROC/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName);
            }
        }

        protected void CMALink_Click(Object sender, EventArgs e)
        {
            // Same pattern for the CMA page, with only the code and command name.
            string strCmdName = Links_Click(sender, e, 7);
            
            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/RenlarelCMA/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName);
            }

        }

        protected void CHKLink_Click(Object sender, EventArgs e)
        {
            // Same pattern for the Chk page, with only the code and command name.
            string strCmdName = Links_Click(sender, e, 8);
            
            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/RenlarelChk/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName);
            }

        }

        protected void PAYROLLLink_Click(Object sender, EventArgs e)
        {
            // Same pattern, adding the financial year and month selected in the Payroll
            // drop-downs.
            string strCmdName = Links_Click(sender, e, 9);
            if (!_CanRedirect && !string.IsNullOrEmpty(strCmdName))
            {
                Response.Redirect("~/Payroll/RibbonDefault.aspx?RCodeNo=" + this.CodeNo + "&CmdName=" + strCmdName
                    + "&FYear=" + DDLPayFinYear.SelectedValue + "&Month=" + DDLPayMonth.SelectedValue); 
            }
        }

        /// <summary>
        /// Shared path for ribbon clicks. It compares the clicked product pSoftId with
        /// Session["SoftwareID"], raises Click and stores the new id. On a switch it also backs up
        /// the product being left, derives a command name from the sender, and restores the
        /// target's saved session for select commands. It returns that command name, or null when
        /// no switch happened; the per-product handlers use the result to decide whether to
        /// redirect.
        /// </summary>
        protected string Links_Click(Object pSender, EventArgs pEvt, int pSoftId)
        {
            #region Canceling Other Software Initialization.
            int nPreviousSoftId = 0;
            if (Session["SoftwareID"] != null)
            {
                // A missing or non-numeric id leaves 0, so any product id from 1 to 9 counts as a
                // switch.
                Int32.TryParse(Session["SoftwareID"].ToString(), out nPreviousSoftId);
            }
            if (nPreviousSoftId != pSoftId)
            {
                _CanRedirect = false; // In case on Tax-Sofwware is initialized.
            }
            #endregion

            // Click is raised before Session["SoftwareID"] changes, so subscribers still see the
            // product being left.
            if (Click != null) { Click(pSender, pEvt); }

            #region Setting New Software Switch Specific Session.
            if (nPreviousSoftId != pSoftId)
            {
                Session["SoftwareID"] = pSoftId;
            }
            #endregion

            String strCmdName = null;

            #region Canceling Sessionn Variable Reset and Side Effect handling.
            if (!_CanRedirect)
            {
                // The backup runs while Session["FinancialYear"] and Session["RCodeNo"] still hold
                // the leaving product's values; the year handling below overwrites FinancialYear
                // only after this.
                BackUpSession(nPreviousSoftId);

                // Exact-type checks: a DropDownList or TextBox sender gives its ID as the command
                // name. Any other sender is cast to LinkButton and gives its CommandName, so other
                // control types throw InvalidCastException here.
                if (pSender.GetType() == typeof(DropDownList))
                {
                    strCmdName = ((DropDownList)pSender).ID;
                    switch (pSoftId)
                    {
                        // The Tax drop-down holds the assessment year, so "2024" becomes
                        // FinancialYear "2023-2024". The Serve drop-down holds the financial year,
                        // so "2023" becomes "2023-2024". Both go through Convert.ToInt32 and throw
                        // on a non-numeric value.
                        case 1: // Tax
                            if (((DropDownList)pSender).ID == DDLTaxAssYear.ID)
                            {
                                string strAYear = DDLTaxAssYear.SelectedValue;
                                Session["FinancialYear"] = (Convert.ToInt32(strAYear) - 1) + "-" + strAYear;
                            }
                            break;
                        case 4: // Serve
                            if (((DropDownList)pSender).ID == DDLServeFYear.ID)
                            {
                                string strFYear = DDLServeFYear.SelectedValue;
                                Session["FinancialYear"] = strFYear + "-" + (Convert.ToInt32(strFYear) + 1);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    if (pSender.GetType() == typeof(TextBox))
                    {
                        strCmdName = ((TextBox)pSender).ID;
                    }
                    else
                    {
                        strCmdName = ((LinkButton)pSender).CommandName;
                    }
                }

                if (!string.IsNullOrEmpty(strCmdName))
                {
                    // The three select command names restore the target product's backed-up year,
                    // code and extra keys, replacing the values the leaving product had. A
                    // drop-down sender's command name is its ID, which does not match these names,
                    // so a year set above is kept.
                    switch (strCmdName)
                    {
                        case "TaxSelect":
                        case "ServeSelect":
                        case "Select":
                            RestoreSession(pSoftId);
                            break;
                    }
                }
            }
            #endregion

            return strCmdName;
        }

        #region Public Functions
        /// <summary>
        /// synchronize bill company ddlvalues
        /// </summary>
        public void SetBillingJS(DropDownList ddl1, DropDownList ddl2)
        {
            // Links two drop-downs in the browser: each one's onchange gets a statement that
            // copies its value into the other by client ID, appended after any existing handler.
            // The leading "; " lets the statement follow existing script and is harmless when the
            // attribute was null. Each call appends again, so calling it twice for the same pair
            // adds the copy twice. Setting the value from script does not raise the other list's
            // change event.
            if (ddl1.Attributes["onchange"] == null)
            {
                ddl1.Attributes["onchange"] = "; document.getElementById('" + ddl2.ClientID + "').value = this.value;";
            }
            else
            {
                ddl1.Attributes["onchange"] = ddl1.Attributes["onchange"] + "; document.getElementById('" + ddl2.ClientID + "').value = this.value;";
            }
            if (ddl2.Attributes["onchange"] == null)
            {
                ddl2.Attributes["onchange"] = "; document.getElementById('" + ddl1.ClientID + "').value = this.value;";
            }
            else
            {
                ddl2.Attributes["onchange"] = ddl2.Attributes["onchange"] + "; document.getElementById('" + ddl1.ClientID + "').value = this.value;";
            }
        }

        /// <summary>
        /// Builds the Tax array if needed and returns the slot cast to Ribbon_SmallItem. An empty
        /// slot casts to null. A slot holding another control type, or an index beyond the 40
        /// slots, throws inside the try and also yields null.
        /// </summary>
        public Ribbon_SmallItem TaxControl(Tax Name)
        {
            try
            {
                if (_ControlsTax == null)
                {
                    SetControls(1);
                }
                return (Ribbon_SmallItem)(_ControlsTax[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same lookup, returning the slot as a plain Control, so slots of any control type come
        /// back uncast; empty slots and lookup failures still give null.
        /// </summary>
        public Control TaxControl(Tax Name, ControlType C)
        {
            try
            {
                if (_ControlsTax == null)
                {
                    SetControls(1);
                }
                return _ControlsTax[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Same cast-and-catch lookup as TaxControl, over the Tds array built by SetControls(2).
        /// </summary>
        public Ribbon_SmallItem TdsControl(Tds Name)
        {
            try
            {
                if (_ControlsTds == null)
                {
                    SetControls(2);
                }
                return (Ribbon_SmallItem)(_ControlsTds[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control TdsControl(Tds Name, ControlType C)
        {
            try
            {
                if (_ControlsTds == null)
                {
                    SetControls(2);
                }
                return _ControlsTds[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Same cast-and-catch lookup as TaxControl, over the Bal array.
        /// </summary>
        public Ribbon_SmallItem BalControl(Bal Name)
        {
            try
            {
                if (_ControlsBal == null)
                {
                    SetControls(3);
                }
                return (Ribbon_SmallItem)(_ControlsBal[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control BalControl(Bal Name, ControlType C)
        {
            try
            {
                if (_ControlsBal == null)
                {
                    SetControls(3);
                }
                return _ControlsBal[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Same cast-and-catch lookup as TaxControl, over the Serve array.
        /// </summary>
        public Ribbon_SmallItem ServeControl(Serve Name)
        {
            try
            {
                if (_ControlsServe == null)
                {
                    SetControls(4);
                }
                return (Ribbon_SmallItem)(_ControlsServe[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control ServeControl(Serve Name, ControlType C)
        {
            try
            {
                if (_ControlsServe == null)
                {
                    SetControls(4);
                }
                return _ControlsServe[(int)Name];
            }
            catch
            {
                return null;
            }
        }

        public Ribbon_SmallItem VatControl(Vat Name)
        {
            try
            {
                if (_ControlsVat == null)
                {
                    SetControls(5);
                }
                return (Ribbon_SmallItem)(_ControlsVat[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control VatControl(Vat Name, ControlType C)
        {
            try
            {
                if (_ControlsVat == null)
                {
                    SetControls(5);
                }
                return _ControlsVat[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        
        public Ribbon_SmallItem RocControl(Roc Name)
        {
            try
            {
                if (_ControlsRoc == null)
                {
                    SetControls(6);
                }
                return (Ribbon_SmallItem)(_ControlsRoc[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control RocControl(Roc Name, ControlType C)
        {
            try
            {
                if (_ControlsRoc == null)
                {
                    SetControls(6);
                }
                return _ControlsRoc[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        
        public Ribbon_SmallItem CmaControl(Cma Name)
        {
            try
            {
                if (_ControlsCma == null)
                {
                    SetControls(7);
                }
                return (Ribbon_SmallItem)(_ControlsCma[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control CmaControl(Cma Name, ControlType C)
        {
            try
            {
                if (_ControlsCma == null)
                {
                    SetControls(7);
                }
                return _ControlsCma[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        
        public Ribbon_SmallItem ChkControl(Chk Name)
        {
            try
            {
                if (_ControlsChk == null)
                {
                    SetControls(8);
                }
                return (Ribbon_SmallItem)(_ControlsChk[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        public Control ChkControl(Chk Name, ControlType C)
        {
            try
            {
                if (_ControlsChk == null)
                {
                    SetControls(8);
                }
                return _ControlsChk[(int)Name];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same cast-and-catch lookup as TaxControl, over the Payroll array.
        /// </summary>
        public Ribbon_SmallItem PayrollControl(Payroll Name)
        {
            try
            {
                if (_ControlsPayroll == null)
                {
                    SetControls(9);
                }
                return (Ribbon_SmallItem)(_ControlsPayroll[(int)Name]);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Uncast lookup over the Payroll array, which holds both drop-downs and the ribbon code
        /// text box.
        /// </summary>
        public Control PayrollControl(Payroll Name, ControlType C)
        {
            try
            {
                if (_ControlsPayroll == null)
                {
                    SetControls(9);
                }
                return _ControlsPayroll[(int)Name];
            }
            catch
            {
                return null;
            }
        }
        #endregion

        protected void LbtExit_Click(object sender, EventArgs e)
        {
            // Passes the current Session["SoftwareID"] as the target, so Links_Click sees no
            // switch and only raises Click with the exit button as sender. No session backup is
            // taken before the redirect to the switchboard, and the redirect ends the response.
            Links_Click(sender, e, Convert.ToInt16(Session["SoftwareID"]));
            Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
        }
    }
}
