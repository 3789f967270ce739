/*
 * Builds the ribbon's control tree in code and hooks each clickable item to an event handler on
 * this class. Calls nest from the outside in: a View holds an HtmlTable, whose row collection gets
 * one row, whose cell collection gets cells, and each cell holds a Ribbon_Groups. Each group's
 * LeftContentTemplate is only a delegate; the Ribbon_SmallItem buttons it names are created when
 * the group instantiates that template into a container. Builders of named controls store the new
 * control in a member of this instance so handlers can reach it. The last template lays out two
 * auto-posting drop-down lists and previous/next month buttons inside literal HTML table markup,
 * all routed to one handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using ElbeBex;

namespace CalriMex
{
    public partial class ElbeBexCtl : global::ElbeBex.RibbonCtrl
    { 
        /// <summary>
        /// Template build method for RGServeOfcAst: it adds two Ribbon_SmallItem buttons to the
        /// container it is given, with whitespace literals before, between and after them. The
        /// attribute marks the method as non-user code, so a debugger using Just My Code steps over
        /// it. The literals are real child controls, so they occupy Controls indexes too: the first
        /// button sits at index 1 and the second at index 3, not 0 and 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control100(global::System.Web.UI.Control __ctrl) { 
            // AddParsedSubObject is reached through IParserAccessor, which Control implements
            // explicitly; each call appends a child in call order, and that order is the render
            // order.
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSIServeAp74(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl2 = this.__BuildControlRSIServeApPn(); 
            __parser.AddParsedSubObject(__ctrl2); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                ")); 
        } 
   
        /// <summary>
        /// Creates the office-assistance group and stores it in RGServeOfcAst. Of the groups built
        /// in this code, it is the only one that sets GroupAlign and Tooltip; the others keep
        /// whatever the control or skin defaults to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_Groups __BuildControlRGServeOfcAst() { 
            global::ElbeBex.Ribbon_Groups __ctrl; 
            this.RGServeOfcAst = __ctrl = new global::ElbeBex.Ribbon_Groups(); 
            // The stylesheet skin is applied before any property is set, so every value assigned
            // below overrides what the page's stylesheet theme supplies for this control; moving
            // this call later would let the skin win instead.
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            // The template only records the build delegate; __BuildControl__control100 runs, and
            // its buttons exist, only when the group calls InstantiateIn on this template with a
            // container.
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control100)); 
            __ctrl.ID = "RGServeOfcAst"; 
            __ctrl.Text = "Ofc Asist"; 
            // Parsing with the invariant culture makes the result independent of the server's
            // culture settings; "50px" yields a Unit of 50 of type Pixel.
            __ctrl.Height = global::System.Web.UI.WebControls.Unit.Parse("50px", global::System.Globalization.CultureInfo.InvariantCulture); 
            __ctrl.CommandName = "ServeOfcAst"; 
            // Enum.Parse with ignoreCase true matches "HEADSHORT" whatever the letter case of the
            // GrpAlign member; if no member matches, it throws ArgumentException while the tree is
            // being built, so renaming that member breaks this line at run time, not at compile
            // time.
            __ctrl.GroupAlign = ((ElbeBex.Ribbon_Groups.GrpAlign)(System.Enum.Parse(typeof(ElbeBex.Ribbon_Groups.GrpAlign), "HEADSHORT", true))); 
            __ctrl.HeaderFontColor = "black"; 
            __ctrl.Tooltip = "Office Assistance"; 
            // The header's ClickHead event goes to SERVELink_Click; CommandName "ServeOfcAst"
            // travels with the sender for the handler to read.
            __ctrl.ClickHead += new System.EventHandler(this.SERVELink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the table cell that wraps RGServeOfcAst in whitespace literals. Its class is
        /// RbnBrdRight alone, while the cells built here for the VAT, ROC, CMA and CHK groups carry
        /// both RbnBrdLeft and RbnBrdRight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control99() { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl; 
            // The "td" argument is the tag name the cell renders with.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td"); 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdRight"); 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            ")); 
   
            global::ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGServeOfcAst(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        ")); 
            return __ctrl; 
        } 

        /// <summary>
        /// Fills the serve row's cell collection with ten cells, one builder call per cell. The Add
        /// order is the left-to-right column order, so the cell from __BuildControl__control99,
        /// holding the office-assistance group, ends up as the tenth and rightmost column. The
        /// single local is reused because each cell is handed to the collection right after it is
        /// built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control65(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1; 
            __ctrl1 = this.__BuildControl__control66(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control81(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control83(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control86(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control88(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control90(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control92(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control94(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control97(); 
            __ctrl.Add(__ctrl1); 
   
            __ctrl1 = this.__BuildControl__control99(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the only row of tblServe and fills its Cells collection in place before
        /// returning it, so the caller receives a complete row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control64() { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow(); 
            this.__BuildControl__control65(__ctrl.Cells); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Adds exactly one row to the table's row collection; the serve table therefore has a
        /// single row, with all its content in that row's cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control63(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1; 
            __ctrl1 = this.__BuildControl__control64(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the serve table, stores it in tblServe and fills its rows. CellPadding and
        /// CellSpacing of 0 remove the gaps between cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblServe() { 
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl; 
            this.tblServe = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable(); 
            __ctrl.ID = "tblServe"; 
            __ctrl.CellPadding = 0; 
            __ctrl.CellSpacing = 0; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;\r\n                    clear: both;"); 
            this.__BuildControl__control63(__ctrl.Rows); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the View that holds tblServe between whitespace literals and stores it in
        /// VW_Serve; a View renders its content only while it is the active view of its MultiView,
        /// so the serve table appears only when VW_Serve is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.View __BuildControlVW_Serve() { 
            global::System.Web.UI.WebControls.View __ctrl; 
            this.VW_Serve = __ctrl = new global::System.Web.UI.WebControls.View(); 
            __ctrl.ID = "VW_Serve"; 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                ")); 
   
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblServe(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            ")); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the one button of the VAT group and stores it in RSIVat. The only caller is the
        /// template method __BuildControl__control105, so RSIVat is assigned only when RGVatSelect
        /// instantiates its template, and each further instantiation overwrites it with the newest
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIVat() { 
            global::ElbeBex.Ribbon_SmallItem __ctrl; 
            this.RSIVat = __ctrl = new global::ElbeBex.Ribbon_SmallItem(); 
            // Setting TemplateControl to this user control makes it the template owner for the
            // button, the control ASP.NET uses when resolving paths relative to it; the
            // Ribbon_Groups builders here do not set it.
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "RSIVat"; 
            __ctrl.Text = "CyleTec"; 
            __ctrl.CommandName = "VATSW"; 
            // VATLink_Click also handles RGVatSelect's ClickHead, so one handler serves both this
            // button and the group header; the sender, or CommandName "VATSW" versus "VatSelect",
            // is what sets the two apart.
            __ctrl.Click += new System.EventHandler(this.VATLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Template build method for RGVatSelect: it puts the RSIVat button between two whitespace
        /// literals in whatever container the group supplies, making the button the container's
        /// second child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control105(global::System.Web.UI.Control __ctrl) { 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSIVat(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                ")); 
        } 
   
        /// <summary>
        /// Creates the VAT group and stores it in RGVatSelect. It shares the caption "Last Visited
        /// Page", the 50px height and the black header with the ROC, CMA and CHK groups; only the
        /// ID, CommandName, template and handler differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_Groups __BuildControlRGVatSelect() { 
            global::ElbeBex.Ribbon_Groups __ctrl; 
            this.RGVatSelect = __ctrl = new global::ElbeBex.Ribbon_Groups(); 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            // CompiledTemplateBuilder wraps the delegate, so each InstantiateIn call runs
            // __BuildControl__control105 again and creates a fresh RSIVat button in the given
            // container.
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control105)); 
            __ctrl.ID = "RGVatSelect"; 
            __ctrl.Text = "Last Visited Page"; 
            __ctrl.Height = global::System.Web.UI.WebControls.Unit.Parse("50px", global::System.Globalization.CultureInfo.InvariantCulture); 
            __ctrl.CommandName = "VatSelect"; 
            __ctrl.HeaderFontColor = "black"; 
            // Header clicks reach the same handler as the RSIVat button's Click.
            __ctrl.ClickHead += new System.EventHandler(this.VATLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the cell that wraps RGVatSelect, with both RbnBrdLeft and RbnBrdRight in its
        /// class attribute, separated by a space as CSS requires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td"); 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight"); 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            ")); 
   
            global::ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGVatSelect(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        ")); 
            return __ctrl; 
        } 

        /// <summary>
        /// Adds the VAT row's only cell, so tblVat has one column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control103(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1; 
            __ctrl1 = this.__BuildControl__control104(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the single row of tblVat and fills its cells before returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control102() { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow(); 
            this.__BuildControl__control103(__ctrl.Cells); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Adds exactly one row to tblVat.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control101(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1; 
            __ctrl1 = this.__BuildControl__control102(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the VAT table and stores it in tblVat; it matches tblServe in padding and
        /// spacing but has one cell, and its style adds text-align: left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblVat() { 
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl; 
            this.tblVat = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable(); 
            __ctrl.ID = "tblVat"; 
            __ctrl.CellPadding = 0; 
            __ctrl.CellSpacing = 0; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;\r\n                    text-align: left; clear: both;"); 
            this.__BuildControl__control101(__ctrl.Rows); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the View that holds tblVat and stores it in Vw_Vat; its table shows only while
        /// this view is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.View __BuildControlVw_Vat() { 
            global::System.Web.UI.WebControls.View __ctrl; 
            this.Vw_Vat = __ctrl = new global::System.Web.UI.WebControls.View(); 
            __ctrl.ID = "Vw_Vat"; 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                ")); 
   
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblVat(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            ")); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the ROC group's button and stores it in RSIRocSW; as with RSIVat, this runs only
        /// through the RGRocSelect template, so the member is set only once that template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIRocSW() { 
            global::ElbeBex.Ribbon_SmallItem __ctrl; 
            this.RSIRocSW = __ctrl = new global::ElbeBex.Ribbon_SmallItem(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "RSIRocSW"; 
            __ctrl.Text = "CompuRoc"; 
            __ctrl.CommandName = "ROCSW"; 
            // ROCLink_Click also receives RGRocSelect's ClickHead; CommandName "ROCSW" identifies
            // this button.
            __ctrl.Click += new System.EventHandler(this.ROCLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Template build method for RGRocSelect: it places RSIRocSW between whitespace literals in
        /// the supplied container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control110(global::System.Web.UI.Control __ctrl) { 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSIRocSW(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                ")); 
        } 
   
        /// <summary>
        /// Creates the ROC group and stores it in RGRocSelect, configured like RGVatSelect apart
        /// from its ID, CommandName "RocSelect", template and handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_Groups __BuildControlRGRocSelect() { 
            global::ElbeBex.Ribbon_Groups __ctrl; 
            this.RGRocSelect = __ctrl = new global::ElbeBex.Ribbon_Groups(); 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            // The delegate is stored now and invoked for each instantiation of the template.
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control110)); 
            __ctrl.ID = "RGRocSelect"; 
            __ctrl.Text = "Last Visited Page"; 
            __ctrl.Height = global::System.Web.UI.WebControls.Unit.Parse("50px", global::System.Globalization.CultureInfo.InvariantCulture); 
            __ctrl.CommandName = "RocSelect"; 
            __ctrl.HeaderFontColor = "black"; 
            __ctrl.ClickHead += new System.EventHandler(this.ROCLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the cell that wraps RGRocSelect, with both border classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control109() { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td"); 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight"); 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            ")); 
   
            global::ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGRocSelect(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        ")); 
            return __ctrl; 
        } 

        /// <summary>
        /// Adds the ROC row's only cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control108(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1; 
            __ctrl1 = this.__BuildControl__control109(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the single row of tblRoc, filled before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control107() { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow(); 
            this.__BuildControl__control108(__ctrl.Cells); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Adds exactly one row to tblRoc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control106(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1; 
            __ctrl1 = this.__BuildControl__control107(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the ROC table and stores it in tblRoc, with zero padding and spacing and
        /// left-aligned text like tblVat.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblRoc() { 
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl; 
            this.tblRoc = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable(); 
            __ctrl.ID = "tblRoc"; 
            __ctrl.CellPadding = 0; 
            __ctrl.CellSpacing = 0; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;\r\n                    text-align: left; clear: both;"); 
            this.__BuildControl__control106(__ctrl.Rows); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the View that holds tblRoc and stores it in Vw_Roc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.View __BuildControlVw_Roc() { 
            global::System.Web.UI.WebControls.View __ctrl; 
            this.Vw_Roc = __ctrl = new global::System.Web.UI.WebControls.View(); 
            __ctrl.ID = "Vw_Roc"; 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                ")); 
   
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblRoc(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            ")); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the CMA group's button and stores it in RSICmaSW; it is reached only through the
        /// RGCmaSelect template, so RSICmaSW is set only after that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSICmaSW() { 
            global::ElbeBex.Ribbon_SmallItem __ctrl; 
            this.RSICmaSW = __ctrl = new global::ElbeBex.Ribbon_SmallItem(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "RSICmaSW"; 
            __ctrl.Text = "CompuCma"; 
            __ctrl.CommandName = "CMASW"; 
            // CMALink_Click also handles RGCmaSelect's ClickHead; CommandName "CMASW" marks the
            // button as the sender.
            __ctrl.Click += new System.EventHandler(this.CMALink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Template build method for RGCmaSelect: it places RSICmaSW between whitespace literals in
        /// the supplied container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control115(global::System.Web.UI.Control __ctrl) { 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSICmaSW(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                ")); 
        } 
   
        /// <summary>
        /// Creates the CMA group and stores it in RGCmaSelect, configured like the VAT and ROC
        /// groups apart from its ID, CommandName "CmaSelect", template and handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_Groups __BuildControlRGCmaSelect() { 
            global::ElbeBex.Ribbon_Groups __ctrl; 
            this.RGCmaSelect = __ctrl = new global::ElbeBex.Ribbon_Groups(); 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control115)); 
            __ctrl.ID = "RGCmaSelect"; 
            __ctrl.Text = "Last Visited Page"; 
            __ctrl.Height = global::System.Web.UI.WebControls.Unit.Parse("50px", global::System.Globalization.CultureInfo.InvariantCulture); 
            __ctrl.CommandName = "CmaSelect"; 
            __ctrl.HeaderFontColor = "black"; 
            __ctrl.ClickHead += new System.EventHandler(this.CMALink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the cell that wraps RGCmaSelect, with both border classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td"); 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight"); 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            ")); 
   
            global::ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGCmaSelect(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        ")); 
            return __ctrl; 
        } 

        /// <summary>
        /// Adds the CMA row's only cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control113(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1; 
            __ctrl1 = this.__BuildControl__control114(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the single row of tblCma, filled before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control112() { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow(); 
            this.__BuildControl__control113(__ctrl.Cells); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Adds exactly one row to tblCma.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control111(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1; 
            __ctrl1 = this.__BuildControl__control112(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the CMA table and stores it in tblCma, laid out like tblVat and tblRoc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblCma() { 
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl; 
            this.tblCma = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable(); 
            __ctrl.ID = "tblCma"; 
            __ctrl.CellPadding = 0; 
            __ctrl.CellSpacing = 0; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;\r\n                    text-align: left; clear: both;"); 
            this.__BuildControl__control111(__ctrl.Rows); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the View that holds tblCma and stores it in Vw_Cma.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.View __BuildControlVw_Cma() { 
            global::System.Web.UI.WebControls.View __ctrl; 
            this.Vw_Cma = __ctrl = new global::System.Web.UI.WebControls.View(); 
            __ctrl.ID = "Vw_Cma"; 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                ")); 
   
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblCma(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            ")); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the CHK group's button and stores it in RSIChkSW; the RGChkSelect template is
        /// its only route into the tree, so the member is set only once that template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIChkSW() { 
            global::ElbeBex.Ribbon_SmallItem __ctrl; 
            this.RSIChkSW = __ctrl = new global::ElbeBex.Ribbon_SmallItem(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "RSIChkSW"; 
            __ctrl.Text = "CompuChk"; 
            __ctrl.CommandName = "CHKSW"; 
            // CHKLink_Click also handles RGChkSelect's ClickHead; CommandName "CHKSW" identifies
            // this button.
            __ctrl.Click += new System.EventHandler(this.CHKLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Template build method for RGChkSelect: it places RSIChkSW between whitespace literals in
        /// the supplied container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control120(global::System.Web.UI.Control __ctrl) { 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl1 = this.__BuildControlRSIChkSW(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                ")); 
        } 
   
        /// <summary>
        /// Creates the CHK group and stores it in RGChkSelect, the fourth group set up with the
        /// "Last Visited Page" caption, 50px height and black header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_Groups __BuildControlRGChkSelect() { 
            global::ElbeBex.Ribbon_Groups __ctrl; 
            this.RGChkSelect = __ctrl = new global::ElbeBex.Ribbon_Groups(); 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.LeftContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control120)); 
            __ctrl.ID = "RGChkSelect"; 
            __ctrl.Text = "Last Visited Page"; 
            __ctrl.Height = global::System.Web.UI.WebControls.Unit.Parse("50px", global::System.Globalization.CultureInfo.InvariantCulture); 
            __ctrl.CommandName = "ChkSelect"; 
            __ctrl.HeaderFontColor = "black"; 
            __ctrl.ClickHead += new System.EventHandler(this.CHKLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the cell that wraps RGChkSelect, with both border classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td"); 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "RbnBrdLeft RbnBrdRight"); 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            ")); 
   
            global::ElbeBex.Ribbon_Groups __ctrl1 = this.__BuildControlRGChkSelect(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        ")); 
            return __ctrl; 
        } 

        /// <summary>
        /// Adds the CHK row's only cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control118(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1; 
            __ctrl1 = this.__BuildControl__control119(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the single row of tblChk, filled before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control117() { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl; 
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow(); 
            this.__BuildControl__control118(__ctrl.Cells); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Adds exactly one row to tblChk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control116(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) { 
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1; 
            __ctrl1 = this.__BuildControl__control117(); 
            __ctrl.Add(__ctrl1); 
        } 
   
        /// <summary>
        /// Creates the CHK table and stores it in tblChk, with the same layout attributes as the
        /// other single-cell tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblChk() { 
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl; 
            this.tblChk = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable(); 
            __ctrl.ID = "tblChk"; 
            __ctrl.CellPadding = 0; 
            __ctrl.CellSpacing = 0; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%;\r\n                    text-align: left; clear: both;"); 
            this.__BuildControl__control116(__ctrl.Rows); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Builds the View that holds tblChk and stores it in Vw_Chk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.View __BuildControlVw_Chk() { 
            global::System.Web.UI.WebControls.View __ctrl; 
            this.Vw_Chk = __ctrl = new global::System.Web.UI.WebControls.View(); 
            __ctrl.ID = "Vw_Chk"; 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                ")); 
   
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblChk(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            ")); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the financial-year drop-down and stores it in DDLPayFinYear; no items are added
        /// in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.DropDownList __BuildControlDDLPayFinYear() { 
            global::System.Web.UI.WebControls.DropDownList __ctrl; 
            this.DDLPayFinYear = __ctrl = new global::System.Web.UI.WebControls.DropDownList(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "DDLPayFinYear"; 
            // With AutoPostBack on, changing the selection in the browser submits the form at
            // once, and on that postback SelectedIndexChanged calls PAYROLLLink_Click.
            __ctrl.AutoPostBack = true; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-size: 8pt;"); 
            // A width of 100% makes the list fill the width of its enclosing element.
            __ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture); 
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.PAYROLLLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the month drop-down and stores it in DDLPayMonth, set up the same way as
        /// DDLPayFinYear; no items are added here either.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::System.Web.UI.WebControls.DropDownList __BuildControlDDLPayMonth() { 
            global::System.Web.UI.WebControls.DropDownList __ctrl; 
            this.DDLPayMonth = __ctrl = new global::System.Web.UI.WebControls.DropDownList(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "DDLPayMonth"; 
            __ctrl.AutoPostBack = true; 
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-size: 8pt;"); 
            __ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture); 
            // Both lists and both month buttons feed PAYROLLLink_Click, so the handler runs for
            // any of the four and has to check the sender to know which one fired.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.PAYROLLLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the previous-month button and stores it in RSIPayPrv; its text is the two
        /// characters "&lt;&lt;", with the tooltip giving the meaning.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayPrv() { 
            global::ElbeBex.Ribbon_SmallItem __ctrl; 
            this.RSIPayPrv = __ctrl = new global::ElbeBex.Ribbon_SmallItem(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "RSIPayPrv"; 
            __ctrl.Text = "<<"; 
            __ctrl.Tooltip = "Previous month"; 
            // "PrvM" and the next button's "NxtM" are the CommandName values that distinguish the
            // two buttons inside the shared payroll handler.
            __ctrl.CommandName = "PrvM"; 
            __ctrl.Click += new System.EventHandler(this.PAYROLLLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Creates the next-month button and stores it in RSIPayNxt, mirroring RSIPayPrv apart from
        /// text, tooltip and CommandName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private global::ElbeBex.Ribbon_SmallItem __BuildControlRSIPayNxt() { 
            global::ElbeBex.Ribbon_SmallItem __ctrl; 
            this.RSIPayNxt = __ctrl = new global::ElbeBex.Ribbon_SmallItem(); 
            __ctrl.TemplateControl = this; 
            __ctrl.ApplyStyleSheetSkin(this.Page); 
            __ctrl.ID = "RSIPayNxt"; 
            __ctrl.Text = ">>"; 
            __ctrl.Tooltip = "Next month"; 
            __ctrl.CommandName = "NxtM"; 
            __ctrl.Click += new System.EventHandler(this.PAYROLLLink_Click); 
            return __ctrl; 
        } 
   
        /// <summary>
        /// Template build method for the payroll selector. It appends, in this order: resource
        /// markup, the year list, more resource markup, the month list, then the previous and next
        /// buttons, each in its own table cell. Every call creates new lists and buttons and
        /// overwrites the four stored members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()] 
        private void __BuildControl__control125(global::System.Web.UI.Control __ctrl) { 
            System.Web.UI.IParserAccessor __parser = __ctrl; 

            // CreateResourceBasedLiteralControl reads the literal text from this control's string
            // resource by offset and length, here 302 characters from offset 763; true marks the
            // text as ASCII only. 763 + 302 = 1065, the start of the second piece, so the two
            // pieces are adjacent in the resource and the second ends before offset 1424.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(763, 302, true)); 
   
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlDDLPayFinYear(); 
            __parser.AddParsedSubObject(__ctrl1); 
   
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1065, 359, true)); 
   
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlDDLPayMonth(); 
            __parser.AddParsedSubObject(__ctrl2); 
   
            // This literal closes the cell holding the month list and opens the cell for the
            // previous button, so the tags in these literals have to stay balanced with the markup
            // around them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl3 = this.__BuildControlRSIPayPrv(); 
            __parser.AddParsedSubObject(__ctrl3); 
   
            // Closes the previous button's cell and opens the one for the next button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ")); 
   
            global::ElbeBex.Ribbon_SmallItem __ctrl4 = this.__BuildControlRSIPayNxt(); 
            __parser.AddParsedSubObject(__ctrl4); 
   
            // Closes the next button's cell, then the row and the table that enclose the payroll
            // controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ")); 
        } 
    } 
}
