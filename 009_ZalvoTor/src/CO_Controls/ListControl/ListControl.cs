/*
 * Builds a type-ahead pick list from a text box, a hidden field and a list box, drawn inside a
 * panel in a one-cell table. On Load the children are created, the list is bound once from a
 * DataSet, DataTable or DataView sorted by the text field, and a letter index is stored on it.
 * Then client script handlers are wired with the children's client IDs. The typed text is read
 * back from the text box and the chosen value from the hidden field.
 */
using System;
using System.Web;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace CO_Controls.ListControl
{
    [ToolboxData("<{0}:ListControl runat=\"server\"> </{0}:ListControl>")]
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class ListControl : CompositeControl
    {
        private string _OnBlurEvent = "";
        private string _DataTextField = "";
        private string _DataValueField = "";

        TextBox txtData;
        ListBox LstData;
        HiddenField HdnVlu;
        Panel PnlCtrl;
      
        /// <summary>
        /// Set only after a successful bind, so later DataBind calls in the same request do nothing
        /// and a DataSource assigned after that is not shown.
        /// </summary>
        bool IsBinded;
        object _DataSource;
        DataView Dvw;
        private int _Rows;

        /// <summary>
        /// Returns the text box's client ID instead of the composite's, so labels and script aimed
        /// at this control reach the input; it forces the children to exist first.
        /// </summary>
        public override string ClientID
        {
            get { EnsureChildControls(); return txtData.ClientID; }
        }
        /// <summary>
        /// Write-only, and read only by DataBind, which binds it only when its exact type is
        /// DataSet, DataTable or DataView; because the types are compared exactly, a derived class
        /// such as a typed DataSet is not bound.
        /// </summary>
        public object DataSource
        {
            set { _DataSource = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string OnBlurEvent
        {
            get { return _OnBlurEvent; }
            set { _OnBlurEvent = value; }
        }
        public string DataTextField
        {
            get { return _DataTextField; }
            set { _DataTextField = value; }
        }
        public string DataValueField
        {
            get { return _DataValueField; }
            set { _DataValueField = value; }
        }
        public string Text
        {
            get { EnsureChildControls(); return txtData.Text; }
            set { EnsureChildControls(); txtData.Text = value; }
        }
        /// <summary>
        /// The getter never returns null and falls back to an empty string; SelectedValue reads the
        /// same hidden field.
        /// </summary>
        public string Value
        {
            get
            {
                EnsureChildControls();
                string vlu = "";
                try
                {
                    if (HdnVlu != null && HdnVlu.Value != null)
                    {
                        vlu = HdnVlu.Value;
                    }
                }
                catch
                {
                    vlu = "";
                }
                return vlu;
            }
            set
            {
                EnsureChildControls();
                HdnVlu.Value=value;
            }
        }

        /// <summary>
        /// Applied to the list only in CreateChildControls and only when positive, so it must be
        /// set before the children exist; a successful DataBind then overwrites the list's row
        /// count anyway.
        /// </summary>
        public int Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }
        public string SelectedValue
        {
            get
            {
                EnsureChildControls();
                string vlu = "";
                try
                {
                    if (HdnVlu != null && HdnVlu.Value != null)
                    {
                        vlu = HdnVlu.Value;
                    }
                }
                catch
                {
                    vlu = "";
                }
                return vlu;
            }
        }

        /// <summary>
        /// Same text as the Text property, except that it returns an empty string instead of null.
        /// </summary>
        public string SelectedText
        {
            get
            {
                EnsureChildControls();
                string vlu = "";
                try
                {
                    if (txtData != null && txtData.Text != null)
                    {
                        vlu = txtData.Text;
                    }
                }
                catch
                {
                    vlu = "";
                }
                return vlu;
            }         
        }


        /// <summary>
        /// Writes a table with zero padding and spacing and draws the children directly, so the
        /// composite's own attributes and style, apart from Width, are not written.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();

            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            Unit cW = this.Width;
          // Width is written with its own unit; an unset Width is not written.
          if (!cW.IsEmpty)
          writer.AddAttribute(HtmlTextWriterAttribute.Width, cW.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Table);                  
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            // Only the panel's tags are written around the three inputs, so its onfocusout handler
            // from AttachEvents fires when focus leaves any of them.
            PnlCtrl.RenderBeginTag(writer);
            txtData.RenderControl(writer);
            HdnVlu.RenderControl(writer);
            LstData.RenderControl(writer);
            PnlCtrl.RenderEndTag(writer);

            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        /// <summary>
        /// The children get short fixed IDs, which ASP.NET prefixes with this control's
        /// naming-container ID in their client IDs. The panel is added empty; it wraps the inputs
        /// only in Render.
        /// </summary>
        protected override void CreateChildControls()
        {
            txtData = new TextBox();
            LstData = new ListBox();
            HdnVlu = new HiddenField();
            PnlCtrl = new Panel();
            txtData.ID = "tDt";
            LstData.ID = "lDt";
            HdnVlu.ID = "hVl";   
            PnlCtrl.ID = "pCt";
           
            txtData.BorderWidth = 1;
            LstData.BorderWidth = 1;
            // The list starts hidden, absolutely placed and zero-sized; DataBind clears the size,
            // and showing the list is left to the client script.
            LstData.Style.Add(HtmlTextWriterStyle.Position, "absolute");
            LstData.Style.Add(HtmlTextWriterStyle.Display, "none");
            LstData.Width = 0;
            LstData.Height = 0;
            txtData.AutoCompleteType = AutoCompleteType.Disabled;
            if (_Rows > 0)
            {
                LstData.Rows =Rows ;
            }
             this.Controls.Add(PnlCtrl);
            this.Controls.Add(txtData);
            this.Controls.Add(HdnVlu);
            this.Controls.Add(LstData);
        }
        #region "Event Overridings"
        /// <summary>
        /// Order matters: children first, then base.OnLoad raises this control's Load event, then
        /// binding, then script wiring. DataSource must therefore be assigned before this runs, for
        /// example in the page's Load handler, which ASP.NET raises before its children's.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            EnsureChildControls();
            base.OnLoad(e);
            DataBind();
            AttachEvents();
        }
        #endregion
        #region "Controler Specific Methods"
        public void AddItems(string sText, string sValue)
        {
            AddItems(new ListItem(sText, sValue));
        }
        /// <summary>
        /// Adds straight to the list box. A later bind from DataSource replaces the list's items,
        /// since ListBox does not keep earlier items unless AppendDataBoundItems is set.
        /// </summary>
        public void AddItems(ListItem Litem)
        {
            EnsureChildControls();
            LstData.Items.Add(Litem);
        }
  
        /// <summary>
        /// Does not create the children itself, so call it only once they exist, for example after
        /// Load or after touching Text or Value.
        /// </summary>
        public void OnTextEvent(string sEvent, string sText)
        {
            txtData.Attributes.Add(sEvent, sText);
        }
        public void OnListEvent(string sEvent, string sText)
        {
            LstData.Attributes.Add(sEvent, sText);
        }
        #endregion
        #region "Overridings"

        /// <summary>
        /// Binds the list box to a DataView taken from the source (a DataSet's first table, a
        /// DataTable's default view, or the view itself), sorted by DataTextField, and then records
        /// where each initial letter starts.
        /// </summary>
        public override void DataBind()
        {
            if (!IsBinded)
            {
                EnsureChildControls();
                LstData.Width = Unit.Empty;
                LstData.Height = Unit.Empty;
                Object objDs = _DataSource;
                if (objDs != null)
                {
                    if (objDs.GetType() == typeof(DataSet) || objDs.GetType() == typeof(DataTable) || objDs.GetType() == typeof(DataView))
                    {
                        // A DataSet with no tables leaves this empty view in place.
                        Dvw = new DataView();
                        if (objDs.GetType() == typeof(DataSet))
                        {
                            if (((DataSet)objDs).Tables.Count > 0)
                            {
                                Dvw = ((DataSet)objDs).Tables[0].DefaultView;
                            }
                        }
                        else if (objDs.GetType() == typeof(DataTable))
                        {
                            Dvw = ((DataTable)objDs).DefaultView;
                        }
                        else if (objDs.GetType() == typeof(DataView))
                        {
                            Dvw = (DataView)objDs;
                        }
                        // The filter and sort are saved because a default view is shared with the
                        // table's other users; both are restored once the index is built.
                        string oldFilter = Dvw.RowFilter;
                        string oldSort = Dvw.Sort;
                        Dvw.RowFilter = "";
                        Dvw.Sort = DataTextField;
                        LstData.DataTextField = DataTextField;
                        LstData.DataValueField = DataValueField;
                        LstData.DataSource = Dvw;
                        LstData.DataBind();
                        IsBinded = true;
                        txtData.Attributes.Add("autoComplete", "Off");

                        // Shows the item count plus one, capped at ten once there are more than
                        // ten items: 4 items give 5 rows, 10 give 11, 11 or more give 10.
                        LstData.Rows = LstData.Items.Count > 10 ? 10 : LstData.Items.Count + 1;
                        // Builds 26 tilde-separated entries, one per letter A to Z. The first is
                        // 0, and each later one is the running count of rows starting with the
                        // letters before it. For example, 3 rows under A, none under B and 2 under
                        // C give 0~3~3~5…, the start positions of A, B, C and D in the sorted
                        // list.
                        string s = "0";
                        int stP = 1;
                        for (int i = 0; i < 25; i++)
                        {
                            string str = Convert.ToString((char)(65 + i));
                            Dvw.RowFilter = DataTextField + " like '" + str + "%'";
                            stP += Dvw.Count;
                            s = s + "~" + (stP - 1).ToString();
                        }
                        Dvw.RowFilter = oldFilter;
                        Dvw.Sort = oldSort;
                        // The letter index travels to the browser as a custom attribute on the
                        // list.
                        LstData.Attributes.Add("lstIdx", s);
                    }
                }
            }
        }
        #endregion

        #region Attach Events
        /// <summary>
        /// Registers the embedded script under one key, which ASP.NET includes only once however
        /// many instances are on the page. Each handler is passed the client IDs, so the same
        /// functions serve every instance.
        /// </summary>
        private void AttachEvents()
        {
            Page.ClientScript.RegisterClientScriptInclude("ListCtrlJs.js", Page.ClientScript.GetWebResourceUrl(this.GetType(), "CO_Controls.ListControl.ListCtrlJs.js"));
            // A tab index of -1 keeps the list out of the tab order, so tabbing moves from the
            // text box to the next field.
            LstData.TabIndex = -1;
            txtData.Attributes.Add("onfocus", "SetPosition('" + txtData.ClientID + "','" + LstData.ClientID + "','" + HdnVlu.ClientID + "')");
            txtData.Attributes.Add("onkeydown", "kydn('" + txtData.ClientID + "','" + LstData.ClientID + "')");
            txtData.Attributes.Add("onkeyup", "Search('" + txtData.ClientID + "','" + LstData.ClientID + "')");
            LstData.Attributes.Add("onmouseup", "listclick('" + txtData.ClientID + "','" + LstData.ClientID + "')");
            LstData.Attributes.Add("ondblclick", "listdclick('" + txtData.ClientID + "','" + LstData.ClientID + "')");
            // isMouse is true from a mouse press on the list until the pointer leaves it; the
            // caller's blur code below runs only while it is false, so clicking into the list does
            // not trigger it.
            LstData.Attributes.Add("onmousedown", "isMouse=true;");
            LstData.Attributes.Add("onmouseout", "isMouse=false;");
            string xx = "";
            if (OnBlurEvent.Trim() != "")
            {
                xx = "if(!isMouse){" + OnBlurEvent + "}";
            }
            PnlCtrl.Attributes.Add("onfocusout", "tblur_l('" + txtData.ClientID + "','" + LstData.ClientID + "'); " + xx + "");
            LstData.Attributes.Add("onblur", "lblur()");
        }
        #endregion
    }
}
